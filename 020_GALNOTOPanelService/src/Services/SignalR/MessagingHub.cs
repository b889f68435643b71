/*
 * Exposes the SignalR endpoint that panel clients call: each incoming JSON string is deserialized
 * into a SignalRBaseMessage and passed, with the caller's connection id, to the injected
 * IMessagingHubService, which decides where the message goes next. The connect and disconnect
 * callbacks only log the connection id and then defer to the base Hub.
 */
using Microsoft.AspNetCore.SignalR;
using Newtonsoft.Json;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.PanelService.Models;

namespace GALNOTO.PanelService.Services.SignalR
{
    /// <summary>
    /// SignalR message Hub for GALNOTO.PanelService communication
    /// </summary>
    public class MessagingHub : Hub
    {
        private static readonly LogManagerFactory _logger = LogManager.GetLogger<MessagingHub>();
        private IMessagingHubService _messagingHubService;

        /// <summary>
        /// Logs every time a hub instance is constructed; the hub keeps no routing state of its own
        /// beyond the injected service reference.
        /// </summary>
        public MessagingHub(IMessagingHubService messagingHubService)
        {
            _logger.Info(Constants.GetString(Constants.SIGNAL_R_MESSAGE_HUB_CREATED));
            _messagingHubService = messagingHubService;
        }

        #region SignalR Methods (List of methode HAS to be the same as in VIRTUAL SWITCHBOARD App)

        /// <summary>
        /// The client invokes this method by name; any deserialization or handling failure is
        /// logged and swallowed, so the calling client gets no error back.
        /// </summary>
        public void PanelServerReceivedMessage(string message)
        {
            try
            {
                _logger.Debug(Constants.GetString(Constants.SIGNAL_R_RECEIVED_FROM_CLIENT) + message);
                _messagingHubService.HandleReceivedMessage(
                    JsonConvert.DeserializeObject<SignalRBaseMessage>(message),
                    Context.ConnectionId
                    );
            }

            catch (Exception ex)
            {
                _logger.Error(Constants.GetString(Constants.SIGNAL_R_RECEIVE_FROM_CLIENT_FAILED), ex);
            }
        }
        #endregion

        public override async Task OnConnectedAsync()
        {
            _logger.Info(Constants.GetString(Constants.SIGNAL_R_CLIENT_CONNECTED), Context.ConnectionId);

            await base.OnConnectedAsync();
        }

        public override async Task OnDisconnectedAsync(Exception? ex)
        {
            _logger.Info(Constants.GetString(Constants.SIGNAL_R_CLIENT_DISCONNECTED), Context.ConnectionId);

            await base.OnDisconnectedAsync(ex);
        }
    }
}
