/*
 * Exposes a JSON HTTP API under api/v1/panel that reads the panel's sensor and LED data and sends
 * switching and setting commands. Every action hands its work to the injected IBradeTraService.
 * Read actions return the service result with 200. Write actions first check their numeric input:
 * out-of-range values get a 400 with a German text, and valid ones are passed to the service
 * before an empty 200 is returned. Each action wraps its work in a try/catch that logs the
 * exception with a German message and returns a bare 500, so exception details stay in the log.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.ControlMicroBoard.Models;
using TaldaLor.PanelControl.Models.AirSensor;
using GALNOTO.PanelService.Models;
using GALNOTO.PanelService.Models.PanelInfo;
using GALNOTO.PanelService.Services.BradeTra;

namespace GALNOTO.PanelService.Controllers
{
    /// <summary>
    /// This prefix combines with each action's Route. Because of ApiController, simple parameters
    /// bind from the route or the query string, for example POST api/v1/panel/led/switch?isOn=true.
    /// </summary>
    [Route("api/v1/panel")]
    [ApiController]
    [Produces("application/json")]
    public class PanelController : ControllerBase
    {
        /// <summary>
        /// Assigned once in the constructor and used by every action; the controller keeps no other
        /// state between calls.
        /// </summary>
        private IBradeTraService _controlService;

        #region Logging

        /// <summary>
        /// Static, so one logger is shared by all controller instances, which the framework creates
        /// per request.
        /// </summary>
        private static readonly LogManagerFactory _log =
            LogManager.GetLogger<PanelController>();

        #endregion

        /// <summary>
        /// The service is supplied by dependency injection, so the host's registration decides
        /// which implementation and lifetime the actions talk to.
        /// </summary>
        public PanelController(IBradeTraService panelControlService)
        {
            _controlService = panelControlService;
        }

        /// <summary>
        /// Gibt alle über USB angeschlossenen EIbPanel device zurück.
        /// </summary>
        /// <returns>default <see cref="ICollection{EDevice}"/></returns>
        [HttpGet]
        [Route("available-devices")]
        [ProducesResponseType(typeof(ICollection<EDevice>), StatusCodes.Status200OK)]
        public IActionResult AvailableDevices()
        {
            try
            {
                _log.Info("Call AvailableDevices");

                // Whatever collection the service returns is serialized as it is; an empty
                // collection still answers 200.
                var data = _controlService.AvailablePanelDevices();

                return Ok(data);
            }
            catch (Exception ex)
            {
                _log.Error("Fehler beim holen der Available device", ex);
                // Only the status code goes back to the caller; the exception text and stack are
                // written to the log alone.
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
        }

        /// <summary>
        /// Liefert die Daten des Brightness Sensoren zurück
        /// </summary>
        /// <returns>default <see cref="BrightnessInfo"/></returns>
        [HttpGet]
        [Route("brightness-sensor")]
        [ProducesResponseType(typeof(BrightnessInfo), StatusCodes.Status200OK)]
        public IActionResult BrightnessDevice()
        {
            try
            {
                _log.Info("Call BrightnessDevice");
                // The service result is returned unchanged as the BrightnessInfo body.
                var data = _controlService.GetBrightnessInformations();

                return Ok(data);
            }
            catch (Exception ex)
            {
                _log.Error("Fehler beim holen der Brightness Info", ex);
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
        }

        [HttpGet]
        [Route("distance-sensor")]
        [ProducesResponseType(typeof(DistanceInfo), StatusCodes.Status200OK)]
        public IActionResult DistanceDevice()
        {
            try
            {
                _log.Info("Call DistancceDevice");
                // The service result goes straight into Ok; this is the same 200/500 pattern as
                // the other read actions.
                return Ok(_controlService.GetDistanceInformations());
            }
            catch (Exception ex)
            {
                _log.Error("Fehler beim holen der Distance Info", ex);
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
        }

        [HttpGet]
        [Route("air-sensor")]
        [ProducesResponseType(typeof(AirValue), StatusCodes.Status200OK)]
        public IActionResult AirDevice()
        {
            try
            {
                _log.Info("Call AirDevice");

                // The air-sensor route answers with the CO2 value from the service, declared to
                // clients as AirValue.
                return Ok(_controlService.GetCO2Value());
            }
            catch (Exception ex)
            {
                _log.Error("Fehler beim holen der Air Info", ex);
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
        }

        [HttpGet]
        [Route("led-device")]
        [ProducesResponseType(typeof(LedInfo), StatusCodes.Status200OK)]
        public IActionResult LedDevice()
        {
            try
            {
                _log.Info("Call LedDevice");
                // The LED state comes from the service and is serialized as LedInfo.
                var data = _controlService.GetLedInformations();

                return Ok(data);
            }
            catch (Exception ex)
            {
                _log.Error("Fehler beim holen der LED Info", ex);
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
        }

        [HttpGet]
        [Route("general-informations")]
        [ProducesResponseType(typeof(AppInfo), StatusCodes.Status200OK)]
        public IActionResult GeneralPanelInformations()
        {
            try
            {
                _log.Info("Call GeaneralPanelInfo");
                // General panel data is declared as AppInfo in the response metadata.
                var data = _controlService.GetAppInfo();

                return Ok(data);
            }
            catch(Exception ex)
            {
                _log.Error("Fehler beim holen der GeneralPanelInfo", ex);
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
        }


        /// <summary>
        /// There is no range check here: true turns the LED on, and false turns it off.
        /// </summary>
        [HttpPost]
        [Route("led/switch")]
        [ProducesResponseType(StatusCodes.Status200OK)]
        public async Task<IActionResult> LedSwitch(bool isOn)
        {
            try
            {
                // The service task is awaited inside the try, so a faulted task is caught below
                // and becomes a 500 instead of escaping the action.
                if(isOn)
                    await _controlService.TurnOnLed();
                else
                    await _controlService.TurnOffLed();

                return Ok();
              
            }
            catch(Exception ex)
            {
                _log.Error("Fehler beim schalten der Led", ex);
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
        }

        [HttpPost]
        [Route("led/brightness/{brightness}")]
        [ProducesResponseType(StatusCodes.Status200OK)]
        public async Task<IActionResult> LedBrightness(int brightness)
        {
            try
            {
                // Accepts 0 through 32 inclusive. For example, 32 is passed to the service, while
                // 33 or -1 gets a 400 and the service is never called.
                if(brightness >= 0 && brightness <= 32)
                {
                    await _controlService.SetLedBrightness(brightness);
                    return Ok();
                }
               else
                    return StatusCode(StatusCodes.Status400BadRequest, "Ungültige LED Brightness. Wat violation");
            }
            catch(Exception ex)
            {
                _log.Error("Fehler bei Led LedBrightness",
                    ex);
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
        }

        [HttpPost]
        [Route("led/color")]
        [ProducesResponseType(StatusCodes.Status200OK)]
        public async Task<IActionResult> LedColor(ColorDTO color)
        {
            try
            {
                // Every channel must lie in 0..42 inclusive. A single bad channel, such as R=43
                // with G=B=0, rejects the whole colour with a 400.
                if (color.R <= 42 && color.R >= 0
                    && color.G <= 42 && color.G >= 0
                    && color.B <= 42 && color.B >= 0)
                {
                    // The DTO values are copied into the board's own Color type, which is fully
                    // qualified to pick that Color.
                    await _controlService.SetLedColor(new TaldaLor.ControlMicroBoard.Models.Color(color.R, color.G, color.B));
                    return Ok();
                }
                else
                    return StatusCode(StatusCodes.Status400BadRequest, "Farben waren nicht im Scale enthalten");
            }
            catch(Exception ex)
            {
                _log.Error("Fehler beim setzen der LepColor", ex);
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
        }

        [HttpPost]
        [Route("brightness/switch")]
        [ProducesResponseType(StatusCodes.Status200OK)]
        public IActionResult BrightnessSwitch(bool isOn)
        {
            try
            {
                // Unlike the LED actions, these service calls are synchronous, so 200 is returned
                // as soon as the call comes back without throwing.
                if (isOn)
                    _controlService.EnableBrightnessSensor();
                else
                    _controlService.DisableBrightnessSensor();

                return Ok();
            }catch(Exception ex)
            {
                _log.Error("Fehler beim setzen des Brightness Sensors",
                    ex);
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
        }

        [HttpPost]
        [Route("distance/switch")]
        [ProducesResponseType(StatusCodes.Status200OK)]
        public IActionResult DistanceSwitch(bool isOn)
        {
            try
            {
                // Same pattern as the brightness switch: true enables the distance sensor and
                // false disables it, both synchronously.
                if(isOn)
                    _controlService.EnableDistanceSensor();
                else
                    _controlService.DisableDistanceSensor();

                return Ok();
            }
            catch(Exception ex)
            {
                _log.Error("Fehler beim setzen des Distance Sensors",
                    ex);
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
        }

        [HttpPost]
        [Route("distance/timeout/{timeout}")]
        [ProducesResponseType(StatusCodes.Status200OK)]
        public IActionResult DistanceTimeout(int timeout)
        {
            try
            {
                // Only zero is rejected. Any other value, negative numbers included, is handed to
                // SetScreenOffTimeout unchanged.
                if (timeout != 0)
                {
                    _controlService.SetScreenOffTimeout(timeout);
                    return Ok();
                }
                else
                    return StatusCode(StatusCodes.Status400BadRequest, "Ungültiger Timeout wert");
            }
            catch(Exception ex)
            {
                _log.Error("Fehler beim setzen des Distance Timeouts", ex);
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
        }

        [HttpPost]
        [Route("distance/offset")]
        [ProducesResponseType(StatusCodes.Status200OK)]
        public IActionResult DistanceOffSet(int range)
        {
            try
            {
                // Accepts 1 through 255 inclusive. A value of 0 or 256 returns 400 before the
                // service is called, while a valid value falls through to the Ok below.
                if (range >= 1 && range <= 255)
                    _controlService.SetDistanceOffSet(range);
                else
                    return StatusCode(StatusCodes.Status400BadRequest, "Range must be <= 0  und <= 255");


                // Reached only after SetDistanceOffSet has returned without throwing.
                return Ok();
            }
            catch (Exception ex)
            {
                _log.Error("Fehler beim setzen des Distance Ranges", ex);
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
        }
    }
}
