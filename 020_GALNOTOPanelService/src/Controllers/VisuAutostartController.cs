/*
 * Exposes HTTP endpoints for starting the visualization, toggling its autostart and switching
 * Windows kiosk mode. The two visu endpoints work the same way: each builds a message, wraps it
 * for the PanelDevices namespace and broadcasts it through the messaging hub. Each then waits for
 * a reply on the hub's MessageReceived event whose ObjectId matches the sent message. No matching
 * reply becomes a TimeoutException. The kiosk endpoint does not use the hub and calls a Windows
 * helper directly.
 */
using Microsoft.AspNetCore.Mvc;
using TaldaLor.Common.Tasks;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.Client.Messages;
using GALNOTO.PanelService.Models;
using GALNOTO.PanelService.Services.SignalR;

namespace GALNOTO.PanelService.Controllers
{
    [Route("api/v1/visu-autostart")]
    [ApiController]
    [Produces("application/json")]
    public class VisuAutostartController : ControllerBase
    {
        private static readonly LogManagerFactory logger = LogManager.GetLogger<VisuAutostartController>();
        /// <summary>
        /// Shared hub used both to broadcast requests and to listen for replies, so each request
        /// owns one event subscription for as long as it waits.
        /// </summary>
        private readonly IMessagingHubService _messagingHub;

        public VisuAutostartController(IMessagingHubService messagingHub)
        {
            _messagingHub = messagingHub;
        }

        /// <summary>
        /// Starts the visualization (from the non-interactive shell) / has to be called before WAG connection / NOT THE AUTOSTART FROM ADMIN.
        /// </summary>
        [Route("start")]
        [HttpGet]
        [ProducesResponseType(StatusCodes.Status200OK)]
        public async Task StartVisu()
        {
            var responseEvent = Models.SignalRMessageModelEvents.EBradeTraEvent.StartVisuResponseEvent.ToString();
            // The ObjectId of this model is the key the reply filter below matches on.
            var requestMessage = new SignalRMessageModel(responseEvent);

            var broadcastMessage = new SignalRBaseMessage(SignalRNameSpaces.PanelDevices, requestMessage);

            // Run receives the broadcast action, the attach and detach actions for
            // MessageReceived, and a filter that accepts only the reply carrying this request's
            // ObjectId, so replies to concurrent requests are not mixed up.
            var response = await TaskExtension.Run<SignalRBaseMessage>(
                () => _messagingHub.Broadcast(broadcastMessage),
                handler => _messagingHub.MessageReceived += handler,
                msg => msg.Message.ObjectId == requestMessage.ObjectId,
                handler => _messagingHub.MessageReceived -= handler,
                null,
                10000);

            // A null result is treated as no matching reply, and the exception surfaces to the
            // caller instead of a 200.
            if (response == null)
            {
                throw new TimeoutException("Start visu request timed out !");
            }

            return;
        }

        /// <summary>
        /// Toggles the visu autostart and also starts the visualization (from the non-interactive shell).
        /// </summary>
        /// <param name="shouldVisuAutostart">If false visu autostart will be removed and visu will be stopped</param>
        [HttpPost]
        [ProducesResponseType(StatusCodes.Status200OK)]
        public async Task ToggleAutostart(bool shouldVisuAutostart)
        {
            ToggleVisuAutostartRequestMessage data = new ToggleVisuAutostartRequestMessage(shouldVisuAutostart);

            var broadcastMessage = new SignalRBaseMessage(SignalRNameSpaces.PanelDevices, data);

            var response = await TaskExtension.Run<SignalRBaseMessage>(
                () => _messagingHub.Broadcast(broadcastMessage),
                handler => _messagingHub.MessageReceived += handler,
                msg => msg.Message.ObjectId == data.ObjectId,
                handler => _messagingHub.MessageReceived -= handler,
                null,
                10000);

            if (response == null)
            {
                throw new TimeoutException("Toggle visu autostart request timed out !");
            }
        }

        /// <summary>
        /// Enables or disables kiosk mode.
        /// </summary>
        /// <param name="kioskModeActive">Enables or disables windows kiosk mode.</param>
        [Route("toggle-kioskmode")]
        [HttpPost]
        public async Task<IActionResult> ToggleKioskMode(bool kioskModeActive)
        {
            try
            {
                // Checks platform support first, so unsupported systems get 501 rather than an
                // exception.
                if (Helpers.WindowsKioskHelper.IsKioskModeSupported())
                {
                    Helpers.WindowsKioskHelper.SetKioskMode(kioskModeActive);
                    return Ok();
                }
                else
                {
                    return StatusCode(StatusCodes.Status501NotImplemented);
                }
            }
            catch (Exception ex)
            {
                // The error is logged and rethrown, so the response is decided by the framework's
                // exception handling.
                logger.Info("Could not toggle kiosk mode" + ex.Message);
                throw;
            }
        }
    }
}
