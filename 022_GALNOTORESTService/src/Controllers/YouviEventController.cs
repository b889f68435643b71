/*
 * Exposes HTTP endpoints over a youvi event history service: a form post stores one event with its
 * uploaded files, two GETs return stored events either for a given hour or with no date filter,
 * and a GET streams a stored picture from disk. Each action logs its input, delegates to the
 * injected service, and turns any exception into a 400 response with no body, so failure details
 * appear only in the log. The controller keeps no state of its own beyond the service reference
 * and a static logger shared by all instances.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using TaldaLor.Common.Utils.CommonLogging;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading.Tasks;
using GALNOTO.MessageBus.Common.Models.YouviEventHistory;
using GALNOTO.REST.Service.Services.YouviEvents;

namespace GALNOTO.REST.Service.Controllers
{
    /// <summary>
    /// Controller for youvi-event
    /// </summary>
    /// <seealso cref="Microsoft.AspNetCore.Mvc.ControllerBase" />
    [ApiController]
    [Route("~/api/v4/youvi-event/")]
    public class YouviEventController(IYouviEventsHistoryService _youviEventsHistoryService) : ControllerBase
    {
        private static readonly LogManagerFactory s_logger = LogManager.GetLogger<YouviEventController>();
        private readonly IYouviEventsHistoryService _youviEventsHistoryService = _youviEventsHistoryService;

        /// <summary>
        /// Add event to event history
        /// </summary>
        /// <returns>200 if event is added to history</returns>
        [HttpPost]
        [AllowAnonymous]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [Route("history/add")]
        public async Task<IActionResult> Add([FromForm] string eventId, [FromForm] string panelId, [FromForm] string deviceId, [FromForm] List<IFormFile> files)
        {
            // The whole build-and-store sequence sits in one try, so a failure while filling the
            // DTO or inside the service gives the same bare 400 as bad input.
            try
            {
                s_logger.Info($"Add event history for event {eventId}, panel {panelId} and device {deviceId}...");

                // Only the event id, panel id and device id come from the form; the uploaded files
                // are passed to the service next to the DTO rather than inside it.
                var youviEventHistory = new YouviEventHistoryDTO();
                youviEventHistory.UniqueEventId = eventId;
                youviEventHistory.DoorintercomEvent.PanelId = panelId;
                youviEventHistory.DeviceId = deviceId;
                await _youviEventsHistoryService.Add(youviEventHistory, files);
                
                return Ok();
            }
            catch (Exception ex)
            {
                s_logger.Error($"Error assigning youvi-event for storing to history {ex}");
                return BadRequest();
            }
        }

        /// <summary>
        /// Get event frome event history for selected date
        /// </summary>
        /// <returns>List of events</returns>
        [HttpGet]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [Route("history")]
        public IActionResult Get(string eventDate, string panelId, string deviceId)
        {
            List<YouviEventHistoryDTO> youviEventHistoryDTOs;
            // Starts as null, but the try and the catch each assign it, so a non-null result is
            // always returned.
            IActionResult results = null;

            try
            {
                s_logger.Info($"Get history for panel {panelId} and event date {eventDate}...");

                // The exact format needs a four-digit year, two-digit month and day, a literal T
                // and a two-digit hour, so the parsed value always has zero minutes and seconds;
                // adding minutes, omitting the T or passing null throws, and the catch turns that
                // into 400.
                DateTime dtPointer = DateTime.ParseExact(eventDate, "yyyy-MM-ddTHH", CultureInfo.InvariantCulture);
                youviEventHistoryDTOs = _youviEventsHistoryService.Get(panelId, deviceId, dtPointer);
                results = Ok(youviEventHistoryDTOs);
            }
            catch (Exception ex)
            {
                s_logger.Error($"Error reading history for specifed event date {ex}");
                results = this.BadRequest();
            }

            return results;
        }


        /// <summary>
        /// Get pictures taken lately
        /// </summary>
        /// <returns>List of events</returns>
        [HttpGet]
        [AllowAnonymous]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [Route("history/picture")]
        public IActionResult GetPictures(string location)
        {
            try
            {
                s_logger.Info("Get pictures " + location + "...");

                // Only the event pictures, which are stored in the events folder, are given out.
                if (!System.IO.File.Exists(location) || !_youviEventsHistoryService.IsInsideEventsFolder(location))
                {
                    // A missing file and a path outside the events folder both give the same 404,
                    // so the caller cannot tell which check failed.
                    return NotFound();
                }

                // The content type is always image/jpeg whatever the file extension, and the
                // download name is the last segment of the given path; the returned file result
                // streams the opened file and disposes it after the response.
                return File(System.IO.File.OpenRead(location), "image/jpeg", Path.GetFileName(location));
            }
            catch (Exception ex)
            { 
                s_logger.Error($"Error reading youvi event pictures {ex}");
                return BadRequest();
            }
        }


        /// <summary>
        /// Get event frome event history
        /// </summary>
        /// <returns>List of events</returns>
        [HttpGet]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [Route("all-history")]
        public IActionResult GetAllEventsHistory(string panelId, string deviceId)
        {
            List<YouviEventHistoryDTO> youviEventHistoryDTOs;
            IActionResult results = null;

            try
            {
                s_logger.Info("Get all history for panel " + panelId);

                // Passing null instead of a parsed hour asks the service for this panel and
                // device's history without a date pointer; errors are handled the same way as in
                // Get.
                youviEventHistoryDTOs = _youviEventsHistoryService.Get(panelId, deviceId, null);
                results = Ok(youviEventHistoryDTOs);
            }
            catch (Exception ex)
            {
                s_logger.Error($"Error reading all history {ex}");
                results = this.BadRequest();
            }

            return results;
        }

    }
}
