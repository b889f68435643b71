/*
 * Serves the settings endpoints under api/v4/settings, mostly by handing each request to the
 * injected user settings service and returning what it gives back. Network adapter actions combine
 * LAN addresses from IPHelper with the discovery service's listener address. The hardware action
 * maps HardwareChecker flags to a hardware type, and the license action reads a JSON file shipped
 * beside the application. Most actions catch every exception, log it and turn it into a 400 or 500
 * response, while Get, Create and Version let exceptions propagate. The controller keeps no
 * per-request state beyond its three injected services and a static logger.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using TaldaLor.Common.Services.MailService;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.IP.Interface.Util;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Models.UserSettings;
using GALNOTO.REST.Service.Models;
using GALNOTO.REST.Service.Models.DTO;
using GALNOTO.REST.Service.Models.Hardware;
using GALNOTO.REST.Service.Services.Discovery;
using GALNOTO.REST.Service.Services.UserSettings;
using GALNOTO.REST.Service.ViewModels;

namespace GALNOTO.REST.Service.Controllers
{
    /// <summary>
    /// ApiController requires attribute routing, infers body binding for complex parameters and
    /// answers invalid model state with 400 before an action runs; every route starts with "~/", so
    /// it is absolute and ignores any controller-level prefix.
    /// </summary>
    [ApiController]
    public class SettingsController : ControllerBase
    {
        private readonly IUserSettingsService _userSettingsService;
        private readonly IDiscoveryService _discoveryService;
        private readonly IMailService _emailService;
        /// <summary>
        /// Static, so one logger is shared by every controller instance.
        /// </summary>
        private static readonly LogManagerFactory _logger = LogManager.GetLogger<SettingsController>();


        /// <summary>
        /// Stores the injected services without validating them; every action relies on these
        /// references.
        /// </summary>
        public SettingsController(IUserSettingsService userSettingsService,
                                  IDiscoveryService discoveryService,
                                  IMailService emailService)
        {
            _userSettingsService = userSettingsService;
            _discoveryService = discoveryService;
            _emailService = emailService;
        }

        [HttpGet]
        [Route("~/api/v4/settings")]
        [ProducesResponseType(typeof(UserSettingsViewModel), StatusCodes.Status200OK)]
        public IActionResult Get()
        {
            _logger.Info("Try to get user settings");

            // No try/catch here, so a failure in the settings service goes to the ASP.NET Core
            // pipeline instead of being mapped to a status code.
            return Ok(new UserSettingsViewModel(_userSettingsService.Get()));
        }

        [HttpPost]
        [Route("~/api/v4/settings/send-email")]
        [ProducesResponseType(typeof(UserSettingsViewModel), StatusCodes.Status200OK)]
        public async Task<IActionResult> SendEmail(YouviEmailConfigurationDTO emailInfo)
        {
            // Settings are read before each send, so a settings change takes effect on the next
            // call without a restart.
            try
            {
                _logger.Info("Try to send email");

                var userSettings = _userSettingsService.Get();
                // The null-conditional checks make a missing EmailSettings object count as
                // unconfigured; the exception thrown here is caught below and becomes a 500 like
                // any send failure.
                if (string.IsNullOrEmpty(userSettings.EmailSettings?.EmailFrom) || string.IsNullOrEmpty(userSettings.EmailSettings?.SecurePassword))
                    throw new System.Exception("Email settings is not configured correctly in the service.");

                // Port and SMTPServer are copied unchecked; only sender and password are checked
                // above. The timeout of 15000 ms is 15 seconds.
                var emailSettings = new EMailSettingsModel
                {
                    Sender = userSettings.EmailSettings.EmailFrom,
                    SecurePassword = userSettings.EmailSettings.SecurePassword,
                    Port = userSettings.EmailSettings.Port,
                    SMTPServer = userSettings.EmailSettings.SMTPServer,
                    EmailSendingTimeoutInMiliseconds = 15000
                };

                // An empty string sequence is passed as the fourth argument; recipient, subject
                // and body come straight from the request DTO.
                await _emailService.SendMail(emailInfo.Subject, emailInfo.TextBody, emailInfo.EmailTo, System.Linq.Enumerable.Empty<string>(), emailSettings);

                // The success response has no body.
                return Ok();
            }
            catch (System.Exception ex)
            {
                _logger.Error($"SendEmail - Connection status is InternalServerError: {ex}");
                // The client gets a bare 500 with no message; details go only to the log.
                return StatusCode((int)System.Net.HttpStatusCode.InternalServerError);
            }
        }

        [Authorize(Policy = "Admins")]
        [HttpPost]
        [Route("~/api/v4/settings")]
        [ProducesResponseType(typeof(UserSettingsViewModel), StatusCodes.Status202Accepted)]
        public IActionResult Create()
        {
            _logger.Info("Setting default user settings");

            // SetDefault's result is wrapped in the view model and returned with 202 Accepted.
            return Accepted(new UserSettingsViewModel(_userSettingsService.SetDefault()));
        }

        [Authorize(Policy = "Admins")]
        [HttpPut]
        [Route("~/api/v4/settings")]
        [ProducesResponseType(typeof(UserSettingsViewModel), StatusCodes.Status202Accepted)]
        public IActionResult Update(UserSettingsModel newSettings)
        {
            try
            {
                _logger.Info("Updating settings");

                var updatedUserSetting = _userSettingsService.Update(newSettings);

                // The service signals a rejected update by returning null rather than throwing,
                // and this branch maps that to 304 Not Modified with a text body.
                if (updatedUserSetting == null)
                {
                    _logger.Info("Updating settings failed");
                    return StatusCode((int)HttpStatusCode.NotModified, "Updating settings failed");
                }

                return Accepted(new UserSettingsViewModel(updatedUserSetting));

            }
            catch (System.Exception ex)
            {
                _logger.Error("Update user settings failed", ex);
                // Unlike most actions here, the exception message is not sent back; the client
                // sees only the fixed text.
                return BadRequest("Update failed");
            }
        }

        [HttpGet]
        [Route("~/api/v4/settings/version")]
        [ProducesResponseType(typeof(VersionModel), StatusCodes.Status200OK)]
        public IActionResult Version()
        {
            _logger.Info("Provide service version");

            // Returns the service's Version property as is, without a try/catch.
            return Ok(_userSettingsService.Version);
        }

        [HttpGet]
        [Route("~/api/v4/settings/hardware")]
        [ProducesResponseType(typeof(HardwareInformation), StatusCodes.Status200OK)]
        public IActionResult Hardware()
        {
            try
            {
                _logger.Info("Get Hardware information");

                // The checks run in a fixed order and the first true flag wins; if IsControlMini
                // and IsHAS were both true the result would be ControlMini, and if none is true it
                // falls back to YOUVI_Server.
                var hardwareType = HardwareChecker.IsControlPro ? EHardwareType.ControlPro :
                                   HardwareChecker.IsControlMini ? EHardwareType.ControlMini :
                                   HardwareChecker.IsControlMicro ? EHardwareType.ControlMicro :
                                   HardwareChecker.IsControl12 ? EHardwareType.Control12 :
                                   HardwareChecker.IsHAS ? EHardwareType.HAS :
                                   EHardwareType.YOUVI_Server;

                return Ok(new HardwareInformation()
                {
                    HardwareType = hardwareType
                });
            }
            catch (System.Exception ex)
            {
                _logger.Error("Get Hardware information failed", ex);
                // Failures here give 500, while the network, location and temperature actions
                // below give 400 with the exception message.
                return StatusCode((int)HttpStatusCode.InternalServerError, "Get Hardware information failed");
            }
        }

        [HttpGet]
        [Route("~/api/v4/settings/network-adapters")]
        [ProducesResponseType(typeof(ICollection<IPAddress>), StatusCodes.Status200OK)]
        public IActionResult NetworkAdapters()
        {
            try
            {
                _logger.Info("[NetworkAdapters] Get network adapter");
                // Returns IPHelper's LAN addresses unchanged; the result isn't checked or cached.
                var availableNetworkAdapters = IPHelper.FindLanAddresses();

                return Ok(availableNetworkAdapters);
            }
            catch (System.Exception ex)
            {
                _logger.Warn("[NetworkAdapters] Get network adapter failed", ex);

                return BadRequest(ex.Message);
            }
        }

        [HttpGet]
        [Route("~/api/v4/settings/network-adapters/current")]
        [ProducesResponseType(typeof(IPAddress), StatusCodes.Status200OK)]
        public IActionResult CurrentNetworkAdapter()
        {
            try
            {
                _logger.Info("[Network] Get current network adapter");
                // Reports the address the discovery listener is bound to, which can differ from
                // the addresses listed by the action above.
                var discoveryListenerAddress = _discoveryService.GetDiscoveryListenerAddress();

                return Ok(discoveryListenerAddress);
            }
            catch (System.Exception ex)
            {
                _logger.Warn("[Network] Get current network adapter failed", ex);

                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// PUT overload on the same route as the GET above; C# allows it because the parameter
        /// lists differ, and routing picks it by HTTP method.
        /// </summary>
        [Authorize(Policy = "Admins")]
        [HttpPut]
        [Route("~/api/v4/settings/network-adapters/current")]
        [ProducesResponseType(typeof(IPAddress), StatusCodes.Status200OK)]
        public async Task<IActionResult> CurrentNetworkAdapter([FromBody] IPAddress ipAddress)
        {
            try
            {
                _logger.Info("[Network] Set current network adapter");

                // The requested address must still be among the current LAN addresses;
                // IPAddress.Equals compares address values, and Find yields null when nothing
                // matches.
                var availableNetworkAdapter = IPHelper.FindLanAddresses().ToList().Find(a => a.Equals(ipAddress));

                if (availableNetworkAdapter == null)
                {
                    _logger.Info("[Network] Set current network adapter failed as this address doesn't exists anymore");
                    // 404 means the address is not among the current LAN addresses.
                    return NotFound();
                }

                // The using declaration disposes the token source when the action exits, after the
                // awaited initialization has returned.
                using var cts = new CancellationTokenSource();

                // The initialization result is discarded; only an exception from it changes the
                // response, to 400.
                _ = await _discoveryService.InitializeDiscoveryListener(ipAddress, cts);

                // Echoes the matched entry from the LAN list rather than the request body.
                return Ok(availableNetworkAdapter);
            }
            catch (System.Exception ex)
            {
                _logger.Warn("[Network] Set current network adapter failed", ex);

                return BadRequest(ex.Message);
            }
        }

        [HttpGet]
        [Route("~/api/v4/settings/location")]
        [ProducesResponseType(typeof(Location), StatusCodes.Status200OK)]
        public IActionResult Location()
        {

            try
            {
                _logger.Info("Get gps coordinates");
                // Location reading and parsing are left to the service; any exception becomes 400
                // with its message.
                return Ok(_userSettingsService.GetLocation());
            }
            catch (System.Exception ex)
            {
                _logger.Warn("Get gps coordinates failed", ex);

                return BadRequest(ex.Message);
            }
        }

        [Authorize(Policy = "Admins")]
        [HttpPost]
        [Route("~/api/v4/settings/location")]
        [ProducesResponseType(typeof(Location), StatusCodes.Status200OK)]
        public IActionResult SaveLocation(Location location)
        {
            try
            {
                _logger.Info("Update gps coordinates");
                // The value returned by SaveLocation is sent back to the client.
                return Ok(_userSettingsService.SaveLocation(location));
            }
            catch (System.Exception ex)
            {
                _logger.Warn("Update gps coordinates failed", ex);

                return BadRequest(ex.Message);
            }
        }

        [HttpPost]
        [Route("~/api/v4/settings/min-temperature")]
        [ProducesResponseType(typeof(string), StatusCodes.Status200OK)]
        public IActionResult SaveMinimalTemperatureConfiguration([FromBody] string minimalTemperature)
        {
            try
            {
                _logger.Info("Save min temperature");

                // Returns whatever SaveMinimalTemperature gives back; the maximum endpoint below
                // works the same way.
                return Ok(_userSettingsService.SaveMinimalTemperature(minimalTemperature));
            }
            catch (System.Exception ex)
            {
                _logger.Warn("Save min temperature failed", ex);

                return BadRequest(ex.Message);
            }
        }

        [HttpPost]
        [Route("~/api/v4/settings/max-temperature")]
        [ProducesResponseType(typeof(string), StatusCodes.Status200OK)]
        public IActionResult SaveMaximalTemperatureConfiguration([FromBody] string maximalTemperature)
        {
            try
            {
                _logger.Info("Save max temperature");

                return Ok(_userSettingsService.SaveMaximalTemperature(maximalTemperature));
            }
            catch (System.Exception ex)
            {
                _logger.Warn("Save max temperature failed", ex);

                return BadRequest(ex.Message);
            }
        }

        [HttpGet]
        [Route("~/api/v4/settings/min-temperature")]
        [ProducesResponseType(typeof(string), StatusCodes.Status200OK)]
        public IActionResult MinimalTemperature()
        {
            try
            {
                _logger.Info("Get min temperature");
                // Returns the stored minimum from the service; the maximum getter below mirrors
                // it.
                return Ok(_userSettingsService.GetMinimalTemperature());
            }
            catch (System.Exception ex)
            {
                _logger.Warn("Get min temperature failed", ex);

                return BadRequest(ex.Message);
            }
        }

        [HttpGet]
        [Route("~/api/v4/settings/max-temperature")]
        [ProducesResponseType(typeof(string), StatusCodes.Status200OK)]
        public IActionResult MaximalTemperature()
        {
            try
            {
                _logger.Info("Get max temperature");
                return Ok(_userSettingsService.GetMaximalTemperature());
            }
            catch (System.Exception ex)
            {
                _logger.Warn("Get max temperature failed", ex);

                return BadRequest(ex.Message);
            }
        }

        [HttpGet]
        [Route("~/api/v4/settings/email-test")]
        [ProducesResponseType(typeof(Task<TestMailResponse>), StatusCodes.Status200OK)]
        public async Task<IActionResult> TestEmailAsync()
        {
            try
            {
                _logger.Info("Get email test");

                // Awaits the service's email test, which uses the stored settings, not a request
                // body; its result is returned as the 200 body.
                var response = await _userSettingsService.TestEmailSettings();

                return Ok(response);
            }
            catch (System.Exception ex)
            {
                _logger.Warn("Get email test failed", ex);

                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// AllowAnonymous overrides any authorization policy, so this status can be read without
        /// signing in.
        /// </summary>
        [HttpGet]
        [AllowAnonymous]
        [Route("~/api/v4/settings/user-management")]
        [ProducesResponseType(typeof(bool), StatusCodes.Status200OK)]
        public IActionResult GetUserManagementStatus()
        {
            try
            {
                _logger.Info("Get user management status");

                var status = _userSettingsService.GetUserManagementStatus();

                return Ok(status);
            }
            catch (System.Exception ex)
            {
                _logger.Warn("Get user management status failed", ex);

                return BadRequest(ex.Message);
            }
        }

        [Authorize(Policy = "Admins")]
        [HttpPost]
        [Route("~/api/v4/settings/user-management")]
        public IActionResult EnableUserManagement()
        {
            try
            {
                _logger.Info("Enable user management");

                // Enabling returns 200 with no body; the new state can be read back through the
                // GET on the same route.
                _userSettingsService.EnableUserManagement();
                return Ok();
            }
            catch (System.Exception ex)
            {
                _logger.Warn("Enable user management failed", ex);

                return BadRequest(ex.Message);
            }
        }

        [Authorize(Policy = "Admins")]
        [HttpPost]
        [Route("~/api/v4/settings/user-management/disable")]
        [ProducesResponseType(typeof(HttpStatusCode), StatusCodes.Status200OK)]
        public IActionResult DisableUserManagement()
        {
            try
            {
                _logger.Info("Disable user management");

                // Disabling uses its own POST route, /disable, rather than another method on the
                // enable route.
                _userSettingsService.DisableUserManagement();
                return Ok();
            }
            catch (System.Exception ex)
            {
                _logger.Warn("Disable user management failed", ex);

                return BadRequest(ex.Message);
            }
        }

        [HttpGet]
        [Route("~/api/v4/settings/thirdparty-licenseinfo")]
        [ProducesResponseType(typeof(ICollection<ThirdPartyLicenseInfo>), StatusCodes.Status200OK)]
        [AllowAnonymous]
        public IActionResult GetThirdPartyLicenseInfo()
        {
            try
            {
                _logger.Info("Fetch third party license information");

                // Construct file path relative to the application base directory
                var filePath = Path.Combine(System.AppContext.BaseDirectory, "ThirdPartyLicenses", "thirdparty-licenses.json");

                // A missing file is reported as 404 and logged with its full path, not treated as
                // an exception.
                if (!System.IO.File.Exists(filePath))
                {
                    _logger.Warn($"JSON license file not found: {filePath}");
                    return NotFound("Third party license file is missing.");
                }

                var jsonContent = System.IO.File.ReadAllText(filePath);
                // Case-insensitive matching lets camelCase JSON keys bind to the PascalCase
                // properties of ThirdPartyLicenseInfo.
                var options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };
                // A file whose content is the JSON literal null deserializes to null; the fallback
                // turns that into an empty list, so the client gets [] with 200.
                var licenseList = JsonSerializer.Deserialize<List<ThirdPartyLicenseInfo>>(jsonContent, options) ?? new List<ThirdPartyLicenseInfo>();

                return Ok(licenseList);
            }
            catch (System.Exception ex)
            {
                // Malformed JSON and read errors both end here and give 400 with the exception
                // message.
                _logger.Warn("Failed to parse the Third Party License JSON", ex);
                return BadRequest(ex.Message);
            }
        }
    }
}
