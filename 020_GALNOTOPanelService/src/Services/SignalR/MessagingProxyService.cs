/*
 * Bridges two channels. Messages from local hub clients are rebroadcast to the other hub clients
 * and sent to the cloud through ISignalRClientService, and JSON strings arriving from the cloud
 * are deserialized and broadcast to every hub client. Both subscriptions are made in the
 * constructor, so forwarding starts as soon as an instance is created.
 */
using Newtonsoft.Json;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.PanelService.Models;
using GALNOTO.PanelService.Models.SmartHome;
using GALNOTO.PanelService.Services.SignalRClient;
using SignalRMessageModelEvents = GALNOTO.PanelService.Models.SignalRMessageModelEvents;

namespace GALNOTO.PanelService.Services.SignalR
{
    /// <summary>
    /// Messaging proxy service
    /// </summary>
    public class MessagingProxyService
    {
        private IMessagingHubService _messagingHub;
        private ISignalRClientService _signalRClient;
        private static readonly LogManagerFactory _logger = LogManager.GetLogger<MessagingProxyService>();

        public MessagingProxyService(IMessagingHubService messagingHubService, ISignalRClientService signalRClientService)
        {
            _messagingHub = messagingHubService;
            _messagingHub.MessageReceived += OnSwitchBoardMessage;
            _signalRClient = signalRClientService;
            _signalRClient.MessageReceived += OnCloudMessage;
        }

        //Redirect SwitchBoard App messages to Cloud
        private void OnSwitchBoardMessage(object? switchboard, SignalRBaseMessage msg)
        {
            // Runs while HandleReceivedMessage is raising its event, so the hub service still
            // holds the sender's connection id and leaves that client out of the broadcast.
            _messagingHub.Broadcast(msg);
            _signalRClient.SendMessage(msg);
        }

        //Redirect Messages from Cloud to SwitchBoard App
        private void OnCloudMessage(object? sender, string message)
        {
            try
            {
                SignalRBaseMessage msg = JsonConvert.DeserializeObject<SignalRBaseMessage>(message);

                // A logic action is preceded by a ReloadCache event in the PanelDevices namespace,
                // and the thread then blocks for 1500 ms before the original message is broadcast.
                if(msg.NameSpace == SignalRNameSpaces.LogicAction)
                {
                    var panelEvent = SignalRMessageModelEvents.EBradeTraEvent.ReloadCache;
                    var forwardToPanelApps = new SignalRMessageModel(panelEvent.ToString());
                    var taldaLorSignalRMsg = new SignalRBaseMessage(SignalRNameSpaces.PanelDevices, forwardToPanelApps);
                    _messagingHub.Broadcast(taldaLorSignalRMsg);
                    System.Threading.Tasks.Task.Delay(1500).Wait();
                }
                
                _messagingHub.Broadcast(msg);

                // Client status messages are also sent back to the cloud after the local
                // broadcast.
                if (msg.NameSpace == SignalRNameSpaces.GalnotoClientsStatus)
                {
                    _logger.Info(Constants.GetString(Constants.SIGNAL_R_MESSAGE_FROM_CLOUD) + message);
                    _signalRClient.SendMessage(msg);        //Redirect message back to server (cloud)
                }
            }
            catch (Exception ex)
            {
                // Malformed JSON lands here, and so does a payload that deserializes to null,
                // because reading NameSpace on it throws; the raw message is logged with the
                // error.
                _logger.Error(Constants.GetString(Constants.SIGNAL_R_MESSAGE_FROM_CLOUD_FAILED) + message, ex);
            }
        }
    }
}
