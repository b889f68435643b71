/*
 * Serves the v4 smart-home device endpoints, which read devices from the current project held by
 * the projects service and return them as simple or expert DTOs. The four listing and lookup
 * endpoints log the call and answer 404 when the project or the requested device is absent. They
 * then check the caller: callers whose type is not privileged see only devices whose GUID is in
 * their permission list, looked up by username, while privileged callers see everything. An
 * exception inside one of these endpoints is logged and turned into a 400 response with a fixed
 * message.
 */
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.SensorReport;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.Crypto.RestClient;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Models.YouviUsers;
using GALNOTO.REST.Service.Services.OptionalDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.REST.Service.Filters;
using GALNOTO.REST.Service.Services.Project;
using GALNOTO.REST.Service.Services.Report;
using GALNOTO.REST.Service.Services.SmartHomeDevices;
using GALNOTO.REST.Service.Services.Telegrams;
using GALNOTO.REST.Service.Services.UsersManagement;
using Swashbuckle.AspNetCore.Annotations;
using GALNOTO.REST.Service.Services.Plugins;

namespace GALNOTO.REST.Service.Controllers
{
    [ApiController]
    public partial class SmartHomeController(IProjectsService projectsService,
        ISmartHomeDevicesService devicesService,
        ITelegramsService telegramsService,
        IWebSocketSender webSocketSender,
        IReportService reportService,
        IOptionalDevicesService optionalDeviceService,
        IGroupAddressesService groupAddressesService,
        IPluginsService pluginsService,
        IUserManagementService userManagementService,
        RestClientCryptoContainer restClientCryptoContainer) : ControllerBase
    {
        /// <summary>
        /// The services arrive through the primary constructor and are kept in readonly fields, so
        /// a controller instance holds the same references for its whole lifetime.
        /// </summary>
        private readonly IProjectsService _projectsService = projectsService;
        private readonly ISmartHomeDevicesService _devicesService = devicesService;
        private readonly ITelegramsService _telegramsService = telegramsService;
        private readonly IWebSocketSender _webSocketSender = webSocketSender;
        private readonly IReportService _reportService = reportService;
        private readonly IOptionalDevicesService _optionalDeviceService = optionalDeviceService;
        private readonly IGroupAddressesService _groupAddressesService = groupAddressesService;
        private readonly IPluginsService _pluginsService = pluginsService;
        private readonly IUserManagementService _userManagementService = userManagementService;
        /// <summary>
        /// The crypto REST client is fetched from the container when the controller is constructed.
        /// Its address is an http URL built from LogicServicePort, and the field initializer reads
        /// the services configuration again on every construction.
        /// </summary>
        private readonly RestClientCrypto _restClientCrypto = restClientCryptoContainer.Instance(
    $"http://{YouviServicesConfigurationManager.Read().LogicServicePort}");

        [HttpGet]
        [ProducesResponseType(typeof(List<SmartHomeDeviceDTO>), StatusCodes.Status200OK)]
        [Route("~/api/v4/smart-home/devices")]
        public IActionResult GetAllDevicesV4()
        {
            _logger.Info(ru.fhm(0));
            try
            {
                // Testing the service as well as Current sends a request that arrives before a
                // project is loaded to 404, instead of letting a null dereference fall through to
                // the 400 catch.
                if (_projectsService == null || _projectsService.Current == null)
                {
                    var errorMessage = ru.fhm(1);
                    _logger.Info(errorMessage);
                    return NotFound(errorMessage);
                }

                var type = GetUserType(HttpContext);

                // Callers without a privileged type get only the devices named in their permission
                // entries.
                if (!IsUserTypeWithPrivileges(type))
                {
                    var username = GetUserUsername(HttpContext);
                    var userPermissions = _userManagementService.GetYouviUserDevicesWithPermissions(username);
                    // Each entry's DeviceGuid string is compared with device.Id.ToString(), which
                    // gives the lowercase hyphenated form, for example
                    // 3f2504e0-4f89-11d3-9a0c-0305e82c3301, so stored entries must use that exact
                    // text. Unlike the privileged path below, this branch does not filter on
                    // Enabled, so a permitted disabled device is still listed.
                    var allowedDevices = _projectsService.Current.SmartHomeDevices.Values.Where(device => userPermissions.Any(p => p.DeviceGuid == device.Id.ToString()));
                    var simpleDtos = allowedDevices.Select(d => d.GetSimpleDTO()).ToList();
                    return Ok(simpleDtos);

                }

                // Privileged callers get every device whose Enabled flag is set, and disabled ones
                // are dropped here.
                var simpleDTOs = _projectsService.Current.SmartHomeDevices.Values.Where(m => m.Enabled).Select(d => d.GetSimpleDTO()).ToList();
                return Ok(simpleDTOs);
            }
            catch (Exception ex)
            {
                // Any exception from the services or the DTO projection ends here, so the client
                // sees one fixed 400 message while the exception detail goes only to the log.
                var errorMessage = ru.fhm(2);
                _logger.Info(errorMessage, ex);
                return BadRequest(errorMessage);
            }
        }

        [HttpGet]
        [EnableETag]
        [ProducesResponseType(typeof(List<HistoryDataDTO>), StatusCodes.Status200OK)]
        [Route("~/api/v4/smart-home/device/{deviceId}/report/from/{fromDate}/to/{toDate}/interval/{interval}/isYearly/{isYearly}")]
        public Task<IActionResult> GeneratePeriodReport(Guid deviceId, DateTime fromDate, DateTime toDate, int interval, bool isYearly)
        {
            return Task.FromResult<IActionResult>(Ok());
        }

        [HttpGet]
        [ProducesResponseType(typeof(List<SmartHomeDeviceDTO>), StatusCodes.Status200OK)]
        [Route("~/api/v4/smart-home/devices/expert")]
        public IActionResult GetAllDevicesExpertV4()
        {
            _logger.Info(ru.fhm(4));
            try
            {
                if (_projectsService == null || _projectsService.Current == null)
                {
                    var errorMessage = ru.fhm(5);
                    _logger.Info(errorMessage);
                    return NotFound(errorMessage);
                }
                var type = GetUserType(HttpContext);

                // The permission filter is the same as in the simple listing, but the matches are
                // projected with GetExpertDTO.
                if (!IsUserTypeWithPrivileges(type))
                {
                    var username = GetUserUsername(HttpContext);
                    var userPermissions = _userManagementService.GetYouviUserDevicesWithPermissions(username);
                    var allowedDevices = _projectsService.Current.SmartHomeDevices.Values.Where(device => userPermissions.Any(p => p.DeviceGuid == device.Id.ToString()));
                    var simpleDtos = allowedDevices.Select(d => d.GetExpertDTO()).ToList();
                    return Ok(simpleDtos);

                }

                // Privileged callers receive expert DTOs for all devices, including disabled ones,
                // whereas the simple listing keeps only enabled devices.
                return Ok(_projectsService.Current.SmartHomeDevices.Values.Select(d => d.GetExpertDTO()).ToList());
            }
            catch (Exception ex)
            {
                var errorMessage = ru.fhm(6);
                _logger.Info(errorMessage, ex);
                return BadRequest(errorMessage);
            }
        }

        [HttpGet]
        [ProducesResponseType(typeof(SmartHomeDeviceDTO), StatusCodes.Status200OK)]
        [Route("~/api/v4/smart-home/devices/{id}")]
        public IActionResult GetDeviceV4(string id)
        {
            _logger.Info(ru.fhm(7), id);
            try
            {
                // new Guid throws FormatException for malformed text, and the catch turns that
                // into a 400, not a 404. This method does not check Current for null, so a missing
                // project also ends as a 400.
                var guid = new Guid(id);

                // Checking ContainsKey before the indexer turns an unknown but well-formed id into
                // a 404 rather than a KeyNotFoundException.
                if (!_projectsService.Current.SmartHomeDevices.ContainsKey(guid))
                {
                    string errorMessage = string.Format(ru.fhm(8), id);
                    _logger.Info(errorMessage);
                    return NotFound(errorMessage);
                }

                var type = GetUserType(HttpContext);

                if (!IsUserTypeWithPrivileges(type))
                {
                    var username = GetUserUsername(HttpContext);
                    var userPermissions = _userManagementService.GetYouviUserDevicesWithPermissions(username);
                    // The comparison uses the id exactly as it came in the route. It matches only
                    // when that text equals the stored DeviceGuid string character for character,
                    // even though new Guid above also accepts other spellings of the same value.
                    if (!userPermissions.Any(p => p.DeviceGuid == id))
                    {
                        // The 401 message joins two fixed fragments with the username and the
                        // requested id, so both appear in the log and in the response body.
                        var errorMessage = ru.fhm(9) + username + ru.fhm(10) + id;
                        _logger.Info(errorMessage);
                        return Unauthorized(errorMessage);
                    }
                }

                // Only the simple DTO is returned here, and the expert view has its own route
                // below.
                return Ok(_projectsService.Current.SmartHomeDevices[guid].GetSimpleDTO());
            }
            catch (Exception ex)
            {
                var responseError = ru.fhm(11);
                _logger.Info(responseError, ex);
                return BadRequest(responseError);
            }

        }

        [HttpGet]
        [ProducesResponseType(typeof(SmartHomeDeviceDTO), StatusCodes.Status200OK)]
        [Route("~/api/v4/smart-home/devices/{id}/expert")]
        public IActionResult GetDeviceExpertV4(string id)
        {
            _logger.Info(ru.fhm(12), id);
            try
            {
                var guid = new Guid(id);
                // Existence is checked before permissions, so an unknown id gives 404 even to a
                // caller who would not be allowed to see it.
                if (!_projectsService.Current.SmartHomeDevices.ContainsKey(guid))
                {
                    string errorMessage = string.Format(ru.fhm(21), id);
                    _logger.Info(errorMessage);
                    return NotFound(errorMessage);
                }

                // The username is read for every caller here, although only the non-privileged
                // permission lookup uses it.
                var username = GetUserUsername(HttpContext);
                var type = GetUserType(HttpContext);

                if (!IsUserTypeWithPrivileges(type))
                {
                    var userPermissions = _userManagementService.GetYouviUserDevicesWithPermissions(username);
                    if (!userPermissions.Any(p => p.DeviceGuid == id))
                    {
                        var errorMessage = ru.fhm(19) + username + ru.fhm(20) + id;
                        _logger.Info(errorMessage);
                        return Unauthorized(errorMessage);
                    }
                }

                // This returns the expert DTO of the single device under the same existence and
                // permission rules as the simple lookup.
                return Ok(_projectsService.Current.SmartHomeDevices[guid].GetExpertDTO());
            }
            catch (Exception ex)
            {
                // As in the other endpoints, a parse failure, a missing project or a service error
                // all collapse into one logged 400 message.
                var responseError = ru.fhm(13);
                _logger.Info(responseError, ex);
                return BadRequest(responseError);
            }

        }
    }
}
