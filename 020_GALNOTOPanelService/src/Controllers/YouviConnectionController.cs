/*
 * Forwards connection requests to the injected connection service through two POST endpoints, an
 * awaited one and a synchronous one. Any exception is logged and turned into a bare 500 response,
 * so clients see no error details.
 */
using Microsoft.AspNetCore.Mvc;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.PanelService.Models;
using GALNOTO.PanelService.Models.Discovery;
using GALNOTO.PanelService.Services.YouviConnection;

namespace GALNOTO.PanelService.Controllers
{
    [ApiController]
    [Route("api/v1/youvi-connection")]
    public class YouviConnectionController : ControllerBase
    {
        private static readonly LogManagerFactory logger = LogManager.GetLogger<YouviConnectionController>();

        /// <summary>
        /// Set once by dependency injection and shared by both endpoints.
        /// </summary>
        private IYouviConnectionService _connectionService;

        public YouviConnectionController(IYouviConnectionService youviConnectionService)
        {
            _connectionService = youviConnectionService;
        }

        [HttpPost]
        [Route("connect")]
        public async Task<IActionResult> Connect(YouviConnectionModelDTO youviConnectionModel)
        {
            try
            {
                // Awaiting here keeps failures of the async connect inside the try block, so they
                // map to 500.
                await _connectionService.Connect(youviConnectionModel);
                return Ok();
            }
            catch (Exception ex)
            {
                logger.Error("An error occured", ex);
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
        }

        [HttpPost]
        [Route("synchronized-connect")]
        public IActionResult SynchronizedConnect(ConnectorModel youvi)
        {
            try
            {
                // Called without awaiting, so the request returns only after the service call
                // itself returns.
                _connectionService.SynchronizedConnect(youvi);
                return Ok();
            }
            catch (Exception ex)
            {
                logger.Error("Connecting visu failed", ex);
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
        }
    }
}
