/*
 * Routes a message either to one registered client device or to every registered device.
 * SendMessage fans out per device when the client id is the literal "undefined". For a single
 * device, it chooses a path by device type and message type: panel devices get the message over
 * the WebSocket service through SendMessageToClient, and other devices get a toast push
 * notification posted through the crypto REST client. Both paths look devices up in the device
 * registration service. The REST client is bound to one endpoint at construction.
 */
using System.Collections.Generic;
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CL = TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.Common.Utils;
using TaldaLor.Crypto.RestClient;
using GALNOTO.MessageBus.Common.Message.WebSocket;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.REST.Service.Models.PushNotification;
using GALNOTO.REST.Service.Services.WebSocket;
using GALNOTO.REST.Service.Services.YouviApplications;

namespace GALNOTO.REST.Service.Services.SendDeviceMessage
{
    public class SendDeviceMessageService
    {
        private static readonly CL.LogManagerFactory _log =
            CL.LogManager.GetLogger<SendDeviceMessageService>();

        private readonly IWebSocketService _WebSocketService;

        private readonly IYouviDeviceRegistrationService _YouviDeviceRegistrationService;
        /// <summary>
        /// Created once in the constructor for the push endpoint and reused for every push
        /// notification post.
        /// </summary>
        private RestClientCrypto restClientCrypto;

        /// <summary>
        ///     Initializes a new instance of the <see cref="SendDeviceMessageService" /> class.
        /// </summary>
        /// <param name="restClientCryptoContainer">Container providing the RESTClient for the push notification REST-Service</param>
        /// <param name="wsService">WebSocket service implementation</param>
        /// <param name="deviceRegistrationService">Used to read App Device Registrations</param>
        public SendDeviceMessageService(RestClientCryptoContainer restClientCryptoContainer, IWebSocketService wsService,
            IYouviDeviceRegistrationService deviceRegistrationService)
        {
            restClientCrypto = restClientCryptoContainer.Instance(REST.Service.Ressources.Constants.YOUVI.RESTAPI_ENDPOINT);
            _YouviDeviceRegistrationService = deviceRegistrationService;
            _WebSocketService = wsService;
        }

        /// <summary>
        ///     Sends a message to the app/device associated with the specified client id.
        /// </summary>
        /// <param name="messageWrapper">Message wrapper with detailed infos for message sending</param>
        public void SendMessage(SendMessageModel messageWrapper)
        {
            // Exact, case-sensitive comparison with the literal "undefined". A null ClientId does
            // not match, so it takes the single-device branch.
            if (messageWrapper.ClientId == "undefined")
            {
                List<YouviClientDevice> allDevices = _YouviDeviceRegistrationService.GetClients();

                // A null device list means nothing is sent and nothing is logged.
                if (allDevices != null)
                {
                    foreach (YouviClientDevice device in allDevices)
                    {
                        // Message and Type are kept and only the client id is replaced. Each
                        // recursive call therefore takes the single-device branch, unless a
                        // device's own Id is itself "undefined".
                        SendMessageModel messageWrapperForDevice = new SendMessageModel(device.Id, messageWrapper.Message,
                            messageWrapper.Type);
                        SendMessage(messageWrapperForDevice);
                    }
                }
            }
            else
            {
                YouviClientDevice installation = _YouviDeviceRegistrationService.GetClientDevice(messageWrapper.ClientId);
                // The panel check comes before the message type check, so panels receive every
                // Type, including values of 650 and above.
                if (installation.Type == EYouviClientDeviceType.Panel)
                {
                    WebSocketMessageWrapper _messageWrapper = new WebSocketMessageWrapper
                    {
                        NameSpace = MessageNameSpace.DeviceEngineering,
                        Message = JToken.FromObject(
                            new WebSocketModel(messageWrapper.Type.ToString(), messageWrapper.Message))
                    };
                    SendMessageToClient(_messageWrapper, messageWrapper.ClientId);
                }
                else if ((int)messageWrapper.Type < 650)
                {
                    // Non-panel devices only receive messages whose Type, cast to int, is below
                    // 650; other types are dropped without any send. The device is fetched again
                    // here and converted with "as".
                    YouviClientMobileDevice? mobileInstallation =
                        _YouviDeviceRegistrationService.GetClientDevice(messageWrapper.ClientId) as
                            YouviClientMobileDevice;

                    // The tag places InstallationId between two fixed strings. For example, id
                    // "abc" gives "INSTALLATION_TAG_PREFIXabcINSTALLATION_TAG_SUFFIX".
                    string installationTag = "INSTALLATION_TAG_PREFIX" + mobileInstallation.InstallationId +
                                             "INSTALLATION_TAG_SUFFIX";

                    // Message must hold JSON for a ToastNotification. Unlike the WebSocket path,
                    // this path has no try/catch, so a deserialization or post exception reaches
                    // the caller of SendMessage.
                    PushNotificationWrapper wrapper = new PushNotificationWrapper(
                        JsonConvert.DeserializeObject<ToastNotification>(messageWrapper.Message), installationTag);
                    //And send the message to the Push-Notification-Service.
                    restClientCrypto.Post<JObject>(
                        REST.Service.Ressources.Constants.RESTAPI.Endpoints.Device.SEND_PUSH_NOTIFICATION,
                        wrapper, null, "PUSH_NOTIFICATION_ARGUMENT", null, null);
                }
            }
        }

        /// <summary>
        ///     Sends a message to a panel client specified by its client id, or to all panel clients.
        /// </summary>
        /// <param name="Message">Message</param>
        /// <param name="ClientId">Client identifier</param>
        private void SendMessageToClient(WebSocketMessageWrapper Message, string ClientId)
        {
            try
            {
                // A null ClientId broadcasts to every panel device and skips all other device
                // types.
                if (ClientId == null)
                {
                    List<YouviClientDevice> allDevices = _YouviDeviceRegistrationService.GetClients();
                    if (allDevices != null)
                    {
                        // The message is logged once before the loop, but it is serialized again
                        // for each panel.
                        _log.Debug("WebSocketMessageWrapper", JsonConvert.SerializeObject(Message));
                        foreach (YouviClientDevice device in allDevices)
                        {
                            if (device.Type == EYouviClientDeviceType.Panel)
                            {
                                // The cast relies on Type Panel always being paired with a
                                // YouviClientPanelDevice instance; SessionId selects the WebSocket
                                // session.
                                YouviClientPanelDevice panelDevice = (YouviClientPanelDevice)device;
                                _WebSocketService.SendMessageToYouviClient(JsonConvert.SerializeObject(Message),
                                    panelDevice.SessionId);
                            }
                        }
                    }
                }
                else
                {
                    // A direct cast, so a non-panel device throws InvalidCastException here, which
                    // the catch below handles.
                    YouviClientPanelDevice installation =
                        (YouviClientPanelDevice)_YouviDeviceRegistrationService.GetClientDevice(ClientId);

                    _log.Debug("WebSocketMessageWrapper", JsonConvert.SerializeObject(Message));

                    _WebSocketService.SendMessageToYouviClient(JsonConvert.SerializeObject(Message),
                        installation.SessionId);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the lookup, cast, serialization or send is logged and
                // swallowed, so the caller is not told. In the broadcast loop, the first failure
                // also skips the remaining panels.
                _log.Error("Error in sendMessageToClient: ", ex);
            }
        }

    }
}
