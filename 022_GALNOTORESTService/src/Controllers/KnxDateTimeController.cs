/*
 * Serves reading and updating of the KNX date/time settings on one route. All reading and
 * validation is left to the injected service. The update action turns each validation result from
 * the service into either a 200 that echoes the submitted settings or a 400 that carries the
 * result value and a short message code. Both actions log any exception as a warning and rethrow
 * it, so the framework's own error handling still builds the response.
 */
using System;
using GALNOTO.REST.Service.Services;
using GALNOTO.REST.Service.Services.KnxDateTime;
using Microsoft.AspNetCore.Mvc;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.REST.Service.Models;

namespace GALNOTO.REST.Service.Controllers
{
    [ApiController]
    [Produces("application/json")]
    public class KnxDateTimeController : ControllerBase
    {
        /// <summary>
        /// Static, so one logger is shared by every controller instance the framework creates per
        /// request.
        /// </summary>
        private static readonly LogManagerFactory logger = LogManager.GetLogger<KnxDateTimeController>();

        private readonly IKnxDateTimeService knxDateTimeService;

        /// <summary>
        /// The service comes from dependency injection, and the controller keeps no other state
        /// between calls.
        /// </summary>
        public KnxDateTimeController(IKnxDateTimeService service)
        {
            this.knxDateTimeService = service;
        }

        /// <summary>
        /// Gets knx date time settings.
        /// </summary>
        [HttpGet]
        [ProducesResponseType(typeof(GALNOTO.MessageBus.Common.Models.KnxDateTimeSettingsDTO), StatusCodes.Status200OK)]
        [Route("~/api/v4/knx-datetime")]
        public IActionResult Get()
        {
            try
            {
                // Whatever GetSettings returns is serialized as the JSON body unchanged; there is
                // no null check here.
                return this.Ok(knxDateTimeService.GetSettings());
            }
            catch (Exception ex)
            {
                logger.Warn("Unexpected exception during getting of knx-datetime settings", ex);

                // A bare throw keeps the original stack trace; the log entry only records the
                // exception and does not change what the client receives.
                throw;
            }
        }

        /// <summary>
        /// Upates knx date time settings
        /// </summary>
        [HttpPut]
        [ProducesResponseType(typeof(GALNOTO.MessageBus.Common.Models.KnxDateTimeSettingsDTO), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(UpdateSettingsResult), StatusCodes.Status400BadRequest)]
        [Route("~/api/v4/knx-datetime")]
        public IActionResult Update([FromBody] GALNOTO.MessageBus.Common.Models.KnxDateTimeSettingsDTO settings)
        {
            try
            {
                // UpdateSettings reports validation outcomes as an enum value rather than as
                // exceptions, and NONE stands for success.
                var res = knxDateTimeService.UpdateSettings(settings);
                switch (res)
                {
                    case EUpdateKnxDateTimeResult.NONE:
                        // The response echoes the request body as received rather than reading the
                        // settings back through GetSettings.
                        return Ok(settings);
                    case EUpdateKnxDateTimeResult.MISSING_DATE_GROUP_ADDRESS:
                        // Each 400 body pairs the enum value with a fixed message code, so a
                        // client can branch on either one.
                        return BadRequest(new UpdateSettingsResult() { Error = EUpdateKnxDateTimeResult.MISSING_DATE_GROUP_ADDRESS, Message = "DSKB08" });
                    case EUpdateKnxDateTimeResult.MISSING_TIME_GROUP_ADDRESS:
                        return BadRequest(new UpdateSettingsResult() { Error = EUpdateKnxDateTimeResult.MISSING_TIME_GROUP_ADDRESS, Message = "DSKB07" });
                    case EUpdateKnxDateTimeResult.INTERVAL_TO_SHORT:
                        return BadRequest(new UpdateSettingsResult() { Error = EUpdateKnxDateTimeResult.INTERVAL_TO_SHORT, Message = "DSKB06" });
                    case EUpdateKnxDateTimeResult.GROUP_ADDRESS_DATE_MISMATCH_METRIC_LENGTH:
                        return BadRequest(new UpdateSettingsResult() { Error = EUpdateKnxDateTimeResult.GROUP_ADDRESS_DATE_MISMATCH_METRIC_LENGTH, Message = "DSKB04" });
                    case EUpdateKnxDateTimeResult.GROUP_ADDRESS_TIME_MISMATCH_METRIC_LENGTH:
                        return BadRequest(new UpdateSettingsResult() { Error = EUpdateKnxDateTimeResult.GROUP_ADDRESS_TIME_MISMATCH_METRIC_LENGTH, Message = "DSKB01" });
                    case EUpdateKnxDateTimeResult.GROUP_ADDRESS_TIME_IS_EQUAL_TO_DATE:
                        return BadRequest(new UpdateSettingsResult() { Error = EUpdateKnxDateTimeResult.GROUP_ADDRESS_TIME_IS_EQUAL_TO_DATE, Message = "DSKB11" });
                    default:
                        // An enum value that has no case here lands in this exception, which the
                        // catch below logs and rethrows, so the client sees a server error instead
                        // of a 400.
                        throw new InvalidOperationException($"Unknown '{res}' result of UpdateKnxDateTimeSettings.");
                }
            }
            catch (Exception ex)
            {
                logger.Warn("Unexpected exception during updating of knx-datetime settings", ex);
                throw;
            }
        }


        /// <summary>
        /// Body of the 400 responses. It is nested, so it is referenced through the controller
        /// type.
        /// </summary>
        public class UpdateSettingsResult
        {
            public EUpdateKnxDateTimeResult Error { get; set; }

            public string Message { get; set; }
        }
    }
}
