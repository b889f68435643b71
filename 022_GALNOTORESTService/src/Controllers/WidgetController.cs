/*
 * Exposes an admin-only POST endpoint that parses a device-type name from the route into
 * EDeviceType and asks the injected widget service to register a device of that type. Unknown
 * names get a 400 with a message. Any exception thrown while parsing or registering is logged and
 * returned as a 500 that includes the exception text.
 */
using System;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.MessageBus.Common.Models.ExternalModule;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.REST.Service.Services.Widgets;

namespace GALNOTO.REST.Service.Controllers
{
    [ApiController]
    public class WidgetController : ControllerBase
    {
        private static readonly LogManagerFactory _log =
            LogManager.GetLogger<WidgetController>();

        private readonly IWidgetService _widgetService;

        public WidgetController(IWidgetService widgetService)
        {
            _widgetService = widgetService;
        }

        /// <summary>
        /// Register a new widget device.
        /// </summary>
        /// <remarks>Only the administrator is authorized.</remarks>
        /// <param name="deviceType">Widget device type</param>
        /// <returns>New registered widget configuration with the private key.</returns>
        [Authorize(Policy = "Admins")]
        [HttpPost("~/api/v4/widget-devices/{deviceType}/register")]
        [ProducesResponseType(typeof(ExternalModuleConfigurationDTO), StatusCodes.Status200OK)]
        public IActionResult Register(string deviceType)
        {
            try
            {
                // This overload matches names case-sensitively and also accepts numeric text, so a
                // string such as "7" parses even when no member has that value, and it is passed
                // on to the service.
                if (!Enum.TryParse<EDeviceType>(deviceType, out var enumDeviceType))
                {
                    var msg = "DeviceType '" + deviceType + "' is not defined";
                    _log.Warn(msg);
                    return BadRequest(msg);
                }

                // Whatever the service returns becomes the 200 response body unchanged.
                var registration = _widgetService.Register(enumDeviceType);
                return Ok(registration);
            }
            catch (Exception ex)
            {
                var msg = "Error while register the external module: " + ex.Message;
                _log.Error(msg, ex);
                return StatusCode(StatusCodes.Status500InternalServerError, msg);
            }
        }
    }
}
