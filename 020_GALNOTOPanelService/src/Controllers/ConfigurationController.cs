/*
 * Exposes HTTP endpoints under api/v1/configuration for reading and updating the panel service
 * configuration and per-button configuration, and for listing the smart home devices and logic
 * actions a button can be bound to. Each action hands its work to one or more injected services
 * and returns their result as 200 OK. Which button configurations are listed depends on the
 * devices the panel control service currently reports. The device and logic-action lists come back
 * empty, not as errors, while their backing service reports no connection. Every action catches
 * any exception, logs it and answers with a bare 500.
 */
using Microsoft.AspNetCore.Mvc;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.ControlMicroBoard.Models;
using GALNOTO.PanelService.Models;
using GALNOTO.PanelService.Models.PanelButton;
using GALNOTO.PanelService.Services.Configuration;
using GALNOTO.PanelService.Services.BradeTra;
using GALNOTO.PanelService.Services.PanelButton;
using GALNOTO.PanelService.Services.SignalRClient;
using GALNOTO.PanelService.Services.YouviRestService;
using TaldaLor.Visu.Services.Routines;
using GALNOTO.PanelService.Models.SmartHome;
using GALNOTO.PanelService.Models.SmartHome.ValueModels;

namespace GALNOTO.PanelService.Controllers
{
    /// <summary>
    /// Configuration ApiController
    /// </summary>
    /// <param name="panelConfigurationService"></param>
    /// <param name="signalRClientService"></param>
    /// <param name="panelControlService"></param>
    /// <param name="restService"></param>
    [ApiController]
    [Route("api/v1/configuration")]
    public class ConfigurationController(
        IPanelConfigurationService panelConfigurationService,
        ISignalRClientService signalRClientService,
        IBradeTraService panelControlService,
        IYouviRestService restService,
        IYouviLogicService logicService,
        IPanelButtonService panelButtonConfigurationService) : ControllerBase
    {
        /// <summary>
        /// Static, so one logger is shared by every controller instance created per request.
        /// </summary>
        private static readonly LogManagerFactory Logger = LogManager.GetLogger<ConfigurationController>();
        private readonly IPanelConfigurationService _configurationService = panelConfigurationService;
        private readonly ISignalRClientService _signalRClient = signalRClientService;
        /// <summary>
        /// Queried on every button-list request, so the returned button set follows the panel
        /// hardware present at that moment.
        /// </summary>
        private readonly IBradeTraService _panelControlService = panelControlService;
        private readonly IYouviRestService _restService = restService;
        private readonly IYouviLogicService _logicService = logicService;
        private readonly IPanelButtonService _panelButtonConfigurationService = panelButtonConfigurationService;

        /// <summary>
        /// Button services
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("button-config")]
        [ProducesResponseType(typeof(List<PanelButtonConfig>), StatusCodes.Status200OK)]
        public async  Task<IActionResult> ButtonConfigAll()
        {
            try
            {
                Logger.Info("Request for Button Configuration for all buttons");
                List<PanelButtonConfig> availableButtons = new();
                // The available device list is fetched again for each check, once for the digital
                // and once for the analog device.
                if (_panelControlService.AvailablePanelDevices().Any(b => b == EDevice.BTN_HMDFLT_S1))
                {
                    // Digital buttons are read by index 0 through 23, so with the digital device
                    // present the response starts with 24 entries in index order.
                    for (int i = 0; i < 24; i++)
                    {
                        availableButtons.Add(_panelButtonConfigurationService.GetButtonConfiguration(EPanelButtonType.DigitalButton, i));
                    }
                }
                if (_panelControlService.AvailablePanelDevices().Any(b => b == EDevice.BTN_ANLGDFLT_S22))
                {
                    // The analog button is always requested with index 0, so with both devices
                    // present the list holds 25 entries and the analog one is last.
                    availableButtons.Add(_panelButtonConfigurationService.GetButtonConfiguration(EPanelButtonType.AnalogButton, 0));
                }
                // With neither device reported the list stays empty and is still returned as 200.
                return Ok(availableButtons);
            }
            catch (Exception ex)
            {
                Logger.Error("Error on configurationservice for all buttons", ex);
                // The client receives only the status code; the exception detail goes to the log.
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
            
        }


        /// <summary>
        /// SHL DeviceList - Get Smarthome Devices
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("button-config/shldevices")]
        [ProducesResponseType(typeof(List<SmartHomeDevice>), StatusCodes.Status200OK)]
        public async Task<IActionResult> SHLDeviceList()
        {
            try
            {
                Logger.Info("Request for AvailableSHLDevices");
                List<SmartHomeDevice> availableDevices = new List<SmartHomeDevice>();

                // Without a connection no fetch is attempted and the empty list below is returned.
                if (_restService.IsConnected)
                {
                    var devices = await _restService.FetchAllDevices();

                    // Drops devices of Unknown type, then keeps a device only if it has a
                    // non-empty SecurePIN or Value?.IsOn is non-null. For example, a known-type
                    // device with an empty PIN and a null Value is removed, while the same device
                    // with a PIN is kept.
                    return Ok(devices
                         .Where(s => s.DeviceType != EDeviceType.Unknown)
                         .Where(s => !string.IsNullOrEmpty(s.SecurePIN) || (s.Value?.IsOn != null))
                         .ToList());
                }
                // Reached only when the REST service is not connected.
                return Ok(availableDevices);
            }
            catch (Exception ex)
            {
                Logger.Error("Error on configurationservice", ex);
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
        }

        /// <summary>
        /// Logic actions service - Read available Logic Actions
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("button-config/logic-actions")]
        [ProducesResponseType(typeof(List<Models.Logic.ActionDTO>), StatusCodes.Status200OK)]
        public async Task<IActionResult> LogicActionsList()
        {
            try
            {
                Logger.Info("Request for Logic Actions");
                // Starts as an empty list so a disconnected logic service yields an empty 200
                // response rather than an error.
                List<Models.Logic.ActionDTO>? availableActions = new List<Models.Logic.ActionDTO>();
                if (_logicService.IsConnected)
                {
                    // Replaces the empty list with whatever the logic service returns.
                    availableActions = await _logicService.GetAllActions();
                }
                return Ok(availableActions);
            }
            catch (Exception ex)
            {
                Logger.Error("Error on configurationservice", ex);
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
        }

        /// <summary>
        /// Update button configuration
        /// </summary>
        [HttpPut]
        [Route("button-config")]
        [ProducesResponseType(StatusCodes.Status200OK)]
        public IActionResult ButtonConfig(PanelButtonConfig config)
        {
            try
            {
                Logger.Info($"Request for button configuration of {config.ButtonType}:Number({config.ButtonIndex}");
                // The service receives the whole configuration; which button it applies to is
                // carried by the ButtonType and ButtonIndex inside it.
                _panelButtonConfigurationService.UpdateButtonConfiguration(config);
                // Success carries no body; the caller must read the button list again to see the
                // stored state.
                return Ok();
            }
            catch (Exception ex)
            {
                Logger.Error("Error on button configurationservice", ex);
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
        }

        /// <summary>
        /// Read in configuration
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [ProducesResponseType(typeof(PanelServiceConfiguration), StatusCodes.Status200OK)]
        public async Task<ActionResult<PanelServiceConfiguration>> Get()
        {
            try
            {
                // The configuration is returned exactly as the service reads it, with no filtering
                // here.
                var config = await _configurationService.Read();
                return Ok(config);
            }
            catch (Exception ex)
            {
                Logger.Error("Error on configurationservice", ex);
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
        }


        /// <summary>
        /// Update configuration
        /// </summary>
        /// <param name="panelServiceConfiguration"></param>
        /// <returns></returns>
        [HttpPut]
        [ProducesResponseType(typeof(PanelServiceConfiguration), StatusCodes.Status200OK)]
        public async Task<ActionResult<PanelServiceConfiguration>> Update(PanelServiceConfiguration panelServiceConfiguration)
        {
            try
            {
                // The response carries the configuration returned by the service's Update, which
                // may differ from the request body.
                var config = await _configurationService.Update(panelServiceConfiguration);
                return Ok(config);
            }
            catch (Exception ex)
            {
                Logger.Error("Error on configurationservice", ex);
                // Any failure in the service's Update, including validation or storage errors,
                // surfaces to the client only as this 500.
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
        }
    }
}
