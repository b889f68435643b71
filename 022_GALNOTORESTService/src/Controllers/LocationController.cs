/*
 * Serves location endpoints over HTTP by handing each request to one of two injected services and
 * turning the outcome into a status code. Reading and saving the stored location go through the
 * user settings service, and any exception there becomes a logged warning and an empty 400. City
 * suggestions, city-name lookup and the map token go through the location service, which returns a
 * RestClientResponse. A successful response is sent as 200 with its JSON body; otherwise the
 * response's own status code is passed back to the caller. In these three actions, argument
 * exceptions map to 400 and any other exception maps to 500, each logged as an error.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json.Linq;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.Crypto.Common.Models;
using System;
using System.Net;
using System.Threading.Tasks;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Models.UserSettings;
using GALNOTO.REST.Service.Services.LocationService;
using GALNOTO.REST.Service.Services.UserSettings;

namespace GALNOTO.REST.Service.Controllers
{
    /// <summary>
    /// There is no class-level route; every action uses a route starting with ~/, which ASP.NET
    /// Core treats as absolute from the application root.
    /// </summary>
    [ApiController]
    public class LocationController : ControllerBase
    {
        #region Fields

        /// <summary>
        /// The logger is static, so one logger is shared by every controller instance the framework
        /// creates.
        /// </summary>
        private static readonly LogManagerFactory Log = LogManager.GetLogger<LocationController>();

        /// <summary>
        /// Both services are supplied by the dependency injection container through the constructor
        /// and are only read afterwards.
        /// </summary>
        private readonly IUserSettingsService _userSettingsService;
        private ILocationService _locationService;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes function of <see cref="LocationController"/>
        /// </summary>
        /// <param name="userSettingsService">Reference of <see cref="IUserSettingsService"/></param>
        /// <param name="locationService">Reference of <see cref="ILocationService"/></param>
        public LocationController(
            IUserSettingsService userSettingsService,
            ILocationService locationService)
        {
            _userSettingsService = userSettingsService;
            _locationService = locationService;
        }  

        #endregion

        #region Methods

        /// <summary>
        /// Gets current location
        /// </summary>
        /// <returns>Returns <see cref="IActionResult"/></returns>
        [HttpGet]
        [ProducesResponseType(typeof(Location),(int)HttpStatusCode.OK)]
        [Route("~/api/v4/location")]
        public IActionResult Location()
        {
            // Every service failure is reported the same way, whatever its type: a warning with
            // the exception and a 400 with no body, so bad input and server-side errors both
            // surface as 400.
            try
            {
                return Ok(_userSettingsService.GetLocation());
            }
            catch (Exception ex)
            {
                Log.Warn("Error in Location Endpoint", ex);
                return BadRequest();
            }
        }

        /// <summary>
        /// Saves current location
        /// </summary>
        /// <param name="location">Reference parameter for <see cref="Location"/></param>
        /// <returns>Returns <see cref="IActionResult"/></returns>
        [Authorize(Policy = "Admins")]
        [HttpPost]
        [ProducesResponseType(typeof(Location), (int)HttpStatusCode.OK)]
        [Route("~/api/v4/location")]
        public IActionResult SaveLocation(Location location)
        {
            try
            {
                // The value the service returns becomes the 200 body, and only callers that
                // satisfy the Admins policy reach this POST.
                return Ok(_userSettingsService.SaveLocation(location));
            }
            catch (Exception ex)
            {
                Log.Warn("Error in SaveLocation Endpoint", ex);
                return BadRequest();
            }
        }

        /// <summary>
        /// Gets cities/place
        /// </summary>
        /// <param name="cityName"></param>
        /// <returns></returns>
        [Authorize(Policy = "Admins")]
        [HttpPost]
        [ProducesResponseType(typeof(HttpStatusCode), (int)HttpStatusCode.OK)]
        [Route("~/api/v4/location/city-suggestion")]
        public async Task<IActionResult> LocationSuggestion(JObject cityName)
        {
            Log.Info("Location suggestion endpoint is called");
            try
            {
                // A null body is turned into an ArgumentNullException so that the first handler
                // below catches it and answers 400 before the service is called.
                if (cityName == null)
                {
                    throw new ArgumentNullException(nameof(cityName));
                }

                // For example, a success response sends its Body as 200 JSON, while a failed
                // response whose StatusCode is 404 makes this action return 404 with no body.
                RestClientResponse<JObject> response = await _locationService.GetCitySuggestions(cityName);

                return response.IsSuccess
                    ? Ok(response.Body)
                    : StatusCode((int)response.StatusCode);
            }
            catch (ArgumentNullException ex)
            {
                // ArgumentNullException derives from ArgumentException, so this handler must stay
                // above the ArgumentException one for the code to compile; both handlers return
                // 400.
                Log.Error($"Error in LocationSuggestion endpoint : {ex.ToString()}");
                return StatusCode((int)HttpStatusCode.BadRequest);
            }
            catch (ArgumentException ex)
            {
                Log.Error($"Error in LocationSuggestion endpoint : {ex.ToString()}");
                return StatusCode((int)HttpStatusCode.BadRequest);
            }
            catch (Exception ex)
            {
                // Any other exception, including transport failures from the service call, becomes
                // 500.
                Log.Error($"Error in LocationSuggestion endpoint : {ex.ToString()}");
                return StatusCode((int)HttpStatusCode.InternalServerError);
            }
        }

        /// <summary>
        /// Gets cities name based on <paramref name="latLng" />
        /// </summary>
        /// <returns></returns>
        [Authorize(Policy = "Admins")]
        [HttpPost]
        [ProducesResponseType(typeof(JObject), (int)HttpStatusCode.OK)]
        [Route("~/api/v4/location/city-name")]
        public async Task<IActionResult> CityName(JObject latLng)
        {
            Log.Info("Get cities name endpoint is called");
            try
            {
                // The latLng body is passed to the service unchanged; an ArgumentException raised
                // there maps to 400 and anything else maps to 500.
                RestClientResponse<JObject> response = await _locationService.GetCityName(latLng);

                return response.IsSuccess
                    ? Ok(response.Body)
                    : StatusCode((int)response.StatusCode);
            }
            catch (ArgumentException ex)
            {
                Log.Error($"Error in LocationSuggestion endpoint : {ex.ToString()}");
                return StatusCode((int)HttpStatusCode.BadRequest);
            }
            catch (Exception ex)
            {
                Log.Error($"Error in LocationSuggestion endpoint : {ex.ToString()}");
                return StatusCode((int)HttpStatusCode.InternalServerError);
            }
        }

        /// <summary>
        /// Gets map token
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [ProducesResponseType(typeof(HttpStatusCode), (int)HttpStatusCode.OK)]
        [Route("~/api/v4/location/map-token")]
        public async Task<IActionResult> MapToken()
        {
            Log.Info("Get token method is called");
            try
            {
                // Unlike the POST actions, this GET has no Admins policy attribute. The token
                // response is forwarded with the same success and status-code mapping.
                RestClientResponse<JObject> response = await _locationService.GetAzureMapToken();

                return response.IsSuccess
                    ? Ok(response.Body)
                    : StatusCode((int)response.StatusCode);
            }
            catch (ArgumentException ex)
            {
                Log.Error($"Error in MapToken endpoint : {ex.ToString()}");
                return StatusCode((int)HttpStatusCode.BadRequest);
            }
            catch (Exception ex)
            {
                Log.Error($"Error in MapToken endpoint : {ex.ToString()}");
                return StatusCode((int)HttpStatusCode.InternalServerError);
            }
        }

        #endregion
    }
}
