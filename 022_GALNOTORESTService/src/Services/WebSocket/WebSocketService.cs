/*
 * Accepts JSON text arriving through a SignalR hub, tagged with the sender's connection id, and
 * routes it by its namespace. Heartbeats get an empty answer. Plugin-service messages are read by
 * their Event field and turned into typed events. Everything else, heartbeats included, goes to
 * the generic MessageReceived event. Outgoing data is serialized and broadcast through the
 * injected hub context under two client method names: "ReceiveMessageFromYouvi" for bus and plugin
 * traffic, and "ReceiveDeviceMessageFromYouvi" for device messages to one client or to all of
 * them.
 */
using Microsoft.AspNetCore.SignalR;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TaldaLor.Common.Utils.CommonLogging;
using System;
using System.Threading.Tasks;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Message.WebSocket;
using GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins;


namespace GALNOTO.REST.Service.Services.WebSocket
{
    public class WebSocketService : IWebSocketService, IPluginCommunication, IWebSocketSender
    {
        #region Events
        /// <summary>
        /// Raised for every incoming message whose namespace is not "events.bus.plugin", heartbeats
        /// included. The argument carries the sender's connection id, so a handler can reply
        /// through SendMessageToYouviClient.
        /// </summary>
        public event EventHandler<WebSocketBaseMessage> MessageReceived;
        /// <summary>
        /// This and the events below are raised only by HandlePluginMessage, each for one Event
        /// string of a plugin-service message.
        /// </summary>
        public event EventHandler<CreatePluginDeviceResponseMessage> CreateDeviceResponseMessageReceived;
        public event EventHandler<PluginReadValueResponseMessage> ReadDeviceValueResponseMessageReceived;
        public event EventHandler<PluginServiceStartedMessage> PluginServiceStartedMessageReceived;
        public event EventHandler<InitializePluginResponseMessage> InitializePluginResponseMessageReceived;
        public event EventHandler<ConnectPluginResponseMessage> ConnectPluginResponseMessageReceived;
        public event EventHandler<GetPluginsResponseMessage> GetPluginsResponseMessageReceived;
        public event EventHandler<UpdatePluginDeviceResponseMessage> UpdateDeviceResponseMessageReceived;
        public event EventHandler<RemovePluginDeviceResponseMessage> RemoveDeviceResponseMessageReceived;
        public event EventHandler<GetConnectionParamsRequestMessage> GetConnectionParamsRequestMessageReceived;
        public event EventHandler<DiscoveryPluginDevicesResponseMessage> DiscoveryDevicesResponseMessageReceived;
        public event EventHandler<FetchCityNameRequestMessage> FetchCityNameRequestMessageReceived;
        public event EventHandler<FetchLanguageRequestMessage> FetchYOUVILanguageRequestMessageReceived;
        public event EventHandler<IsConnectionManagerExistResponseMessage> IsConnectionManagerExistsMessageReceived;
        public event EventHandler<ClearAllDevicesResponse> ClearAllDevicesMessageReceived;
        public event EventHandler<DiscoverySoundTracksResponseMessage> DiscoverySoundTracksResponseMessageReceived;
        public event EventHandler<DiscoverySoundPlayListResponseMessage> DiscoveryPlayListResponseMessageReceived;
        public event EventHandler<AuthorizationPluginResponseMessage> AuthorizePluginResponseMessageReceived;
        public event EventHandler<NewTokenRequestMessage> NewPluginTokenRequestReceived;
        public event EventHandler<UpdateYOUVIDeviceConfigurationRequestMessage> UpdateYOUVIDeviceConfigurationRequestReceived;
        public event EventHandler<CreateYOUVIDeviceConfigurationReqMessage> CreateYOUVIDeviceConfigurationRequestReceived;
        public event EventHandler<RemoveYOUVIDeviceConfigurationReqMessage> RemoveYOUVIDeviceRequestReceived;
        public event EventHandler<DisconnectPluginResponseMessage> DisconnectResponseReceived;
        public event EventHandler<FetchDeviceHistoryServerDataResponseMessage> FetchDeviceHistoryServerDataResponseMessageReceived;
        public event EventHandler<DeviceSupportsHistoryDataResponseMessage> DeviceSupportsHistoryDataResponseMessageReceived;
        public event EventHandler<ConnectionChangedMessage> ConnectionChangedMessageReceived;
        public event EventHandler<GetBuildingPartIdRequestMessage> BuildingPartIdRequestReceived;
        public event EventHandler<MoveDeviceToRoomRequestMessage> MoveDeviceToRoomRequestReceived;
        #endregion
        /// <summary>
        /// Static, so every instance of the service writes to the same logger.
        /// </summary>
        private static LogManagerFactory log = LogManager.GetLogger<WebSocketService>();

        /// <summary>
        /// A hub context lets this service push to connected clients from outside the hub itself.
        /// </summary>
        private readonly IHubContext<WebSocketHub> hubContext;

        public WebSocketService(IHubContext<WebSocketHub> hubContext)
        {
            this.hubContext = hubContext;
        }


        /// <summary>
        /// Parses the text twice. It reads it first into the base type for the namespace and common
        /// fields, then again as a JObject when it is plugin traffic.
        /// </summary>
        public void NewMessageReceived(string message, string connectionId)
        {
            // Removing the platform newline keeps a multi-line JSON payload on one log line.
            log.Debug("New Websocket message received. {0}", message.Replace(Environment.NewLine, string.Empty));
            var data = JsonConvert.DeserializeObject<WebSocketBaseMessage>(message);
            // The connection id does not come from the JSON. It is stamped here so handlers know
            // which client to answer.
            data.ConnectionId = connectionId;

            var dataNamespace = data.NameSpace;

            if (dataNamespace == "events.bus.heartbeat")
            {
                // The heartbeat answer carries an empty string as its message and reuses the
                // incoming namespace.
                var answer = new WebSocketMessageWrapper() { NameSpace = "events.bus.heartbeat", Message = "" };
                var answerJson = JsonConvert.SerializeObject(answer);
                // This goes through the private overload, so the reply is broadcast to all clients
                // and not only the sender. The returned Task is not awaited: execution moves on
                // before the send finishes, and send errors are only logged.
                SendMessage(answerJson);
            }
            else if (dataNamespace == "events.bus.plugin")
            {
                // The raw text is reparsed as a JObject so that the Event field can be read before
                // the concrete message type is chosen.
                HandlePluginMessage(JsonConvert.DeserializeObject<JObject>(message));
                // Returning here keeps plugin traffic away from MessageReceived. Heartbeats do not
                // return and still reach it.
                return;
            }

           

            // With no subscribers the null-conditional call does nothing and the message is
            // dropped.
            MessageReceived?.Invoke(this, data);
        }

        private void HandlePluginMessage(JObject message)
        {
            log.Debug("Message received from plugin service:" + message.ToString().Replace(Environment.NewLine, string.Empty));
            // The property name comes from nameof, so the key looked up is the text "Event".
            var @event = message.GetValue(nameof(PluginWebSocketMessage.Event)).ToString();
            // Matching is exact, ordinal string comparison. An Event value with no case leaves the
            // switch without raising anything, and only the debug log above records it.
            switch (@event)
            {
                case "connectPluginResponse":
                    // Each case follows the same pattern. The JObject is written back to text,
                    // deserialized into the concrete type and raised with this service as sender.
                    // Handlers run synchronously on the receiving thread, so an exception in a
                    // handler propagates back to the caller of NewMessageReceived.
                    var connectPluginResponse = JsonConvert.DeserializeObject<ConnectPluginResponseMessage>(message.ToString());
                    ConnectPluginResponseMessageReceived?.Invoke(this, connectPluginResponse);
                    break;

                case "initializePluginResponse":
                    var initializePluginResponse = JsonConvert.DeserializeObject<InitializePluginResponseMessage>(message.ToString());
                    InitializePluginResponseMessageReceived?.Invoke(this, initializePluginResponse);
                    break;

                case "createDeviceResponse":
                    var createDeviceResponse = JsonConvert.DeserializeObject<CreatePluginDeviceResponseMessage>(message.ToString());
                    CreateDeviceResponseMessageReceived?.Invoke(this, createDeviceResponse);
                    break;

                case "readDeviceValueRequest":
                    // Here the Event string "readDeviceValueRequest" is deserialized as
                    // PluginReadValueResponseMessage and raised on
                    // ReadDeviceValueResponseMessageReceived.
                    var readValueResponse = JsonConvert.DeserializeObject<PluginReadValueResponseMessage>(message.ToString());
                    ReadDeviceValueResponseMessageReceived?.Invoke(this, readValueResponse);
                    break;

                case "pluginServiceStarted":
                    var pluginServiceStarted = JsonConvert.DeserializeObject<PluginServiceStartedMessage>(message.ToString());
                    PluginServiceStartedMessageReceived?.Invoke(this, pluginServiceStarted);
                    break;

                case "getPluginsResponse":
                    var getPluginsResponse = JsonConvert.DeserializeObject<GetPluginsResponseMessage>(message.ToString());
                    GetPluginsResponseMessageReceived?.Invoke(this, getPluginsResponse);
                    break;

                case "updateDeviceResponse":
                    var updateDeviceResponse = JsonConvert.DeserializeObject<UpdatePluginDeviceResponseMessage>(message.ToString());
                    UpdateDeviceResponseMessageReceived?.Invoke(this, updateDeviceResponse);
                    break;

                case "removeDeviceResponse":
                    var removeDeviceResponse = JsonConvert.DeserializeObject<RemovePluginDeviceResponseMessage>(message.ToString());
                    RemoveDeviceResponseMessageReceived?.Invoke(this, removeDeviceResponse);
                    break;

                case "getConnectionParamsRequest":
                    var connectionParamsRequest = JsonConvert.DeserializeObject<GetConnectionParamsRequestMessage>(message.ToString());
                    GetConnectionParamsRequestMessageReceived?.Invoke(this, connectionParamsRequest);
                    break;

                case "pluginDiscoveryResponse":
                    var discoveryResponse = JsonConvert.DeserializeObject<DiscoveryPluginDevicesResponseMessage>(message.ToString());
                    DiscoveryDevicesResponseMessageReceived?.Invoke(this, discoveryResponse);
                    break;

                case "getCityNameRequest":
                    var cityNameRequest = JsonConvert.DeserializeObject<FetchCityNameRequestMessage>(message.ToString());
                    FetchCityNameRequestMessageReceived?.Invoke(this, cityNameRequest);
                    break;

                case "getYOUVILanguageRequest":
                    var languageRequest = JsonConvert.DeserializeObject<FetchLanguageRequestMessage>(message.ToString());
                    FetchYOUVILanguageRequestMessageReceived?.Invoke(this, languageRequest);
                    break;

                case "getConnectionManagerExistenceResponse":
                    var connectionManagerExistResponse = JsonConvert.DeserializeObject<IsConnectionManagerExistResponseMessage>(message.ToString());
                    IsConnectionManagerExistsMessageReceived?.Invoke(this, connectionManagerExistResponse);
                    break;

                case "clearAllDevicesResponse":
                    var clearAllDevicesResponse = JsonConvert.DeserializeObject<ClearAllDevicesResponse>(message.ToString());
                    ClearAllDevicesMessageReceived?.Invoke(this, clearAllDevicesResponse);
                    break;

                case "pluginSoundTracksDiscoveryResponse":
                    var soundTracksResponse = JsonConvert.DeserializeObject<DiscoverySoundTracksResponseMessage>(message.ToString());
                    DiscoverySoundTracksResponseMessageReceived?.Invoke(this, soundTracksResponse);
                    break;

                case "pluginSoundPlayListDiscoveryResponse":
                    var playListResponse = JsonConvert.DeserializeObject<DiscoverySoundPlayListResponseMessage>(message.ToString());
                    DiscoveryPlayListResponseMessageReceived?.Invoke(this, playListResponse);
                    break;

                case "authorizePluginResponse":
                    var authorizationResponse = JsonConvert.DeserializeObject<AuthorizationPluginResponseMessage>(message.ToString());
                    AuthorizePluginResponseMessageReceived?.Invoke(this, authorizationResponse);
                    break;

                case "newPluginTokenRequest":
                    var newTokenRequest = JsonConvert.DeserializeObject<NewTokenRequestMessage>(message.ToString());
                    NewPluginTokenRequestReceived?.Invoke(this, newTokenRequest);
                    break;

                case "updateDeviceConfigurationRequest":
                    var updateDeviceConfigurationRequest = JsonConvert.DeserializeObject<UpdateYOUVIDeviceConfigurationRequestMessage>(message.ToString());
                    UpdateYOUVIDeviceConfigurationRequestReceived?.Invoke(this, updateDeviceConfigurationRequest);
                    break;

                case "createDeviceConfigurationRequest":
                    var createDeviceConfigurationRequest = JsonConvert.DeserializeObject<CreateYOUVIDeviceConfigurationReqMessage>(message.ToString());
                    CreateYOUVIDeviceConfigurationRequestReceived?.Invoke(this, createDeviceConfigurationRequest);
                    break;

                case "removeDeviceRequest":
                    var removeDeviceRequest = JsonConvert.DeserializeObject<RemoveYOUVIDeviceConfigurationReqMessage>(message.ToString());
                    RemoveYOUVIDeviceRequestReceived?.Invoke(this, removeDeviceRequest);
                    break;
                case "disconnectPluginResponse":
                    var disconnectResponse = JsonConvert.DeserializeObject<DisconnectPluginResponseMessage>(message.ToString());
                    DisconnectResponseReceived?.Invoke(this, disconnectResponse);
                    break;
                    case "fetchHistoryServerDataResponse":
                    var historyServerDataResponse = JsonConvert.DeserializeObject<FetchDeviceHistoryServerDataResponseMessage>(message.ToString());
                    FetchDeviceHistoryServerDataResponseMessageReceived?.Invoke(this, historyServerDataResponse);
                    break;
                case "deviceSupportsHistoryDataResponse":
                    var supportsHistoryDataResponse = JsonConvert.DeserializeObject<DeviceSupportsHistoryDataResponseMessage>(message.ToString());
                    DeviceSupportsHistoryDataResponseMessageReceived?.Invoke(this, supportsHistoryDataResponse);
                    break;
                // Sent by the plugin service (024) and missing here: a plugin's connection state, and a
                // plugin's questions for the room of its device and to move it.
                case "connectionChanged":
                    // The deserialize call sits inside the Invoke arguments. With no subscriber,
                    // the null-conditional skips the whole call, arguments included, so nothing is
                    // parsed. The earlier cases parse into a local first, whether or not anyone
                    // listens.
                    ConnectionChangedMessageReceived?.Invoke(this, JsonConvert.DeserializeObject<ConnectionChangedMessage>(message.ToString()));
                    break;
                case "buildingPartIdRequest":
                    BuildingPartIdRequestReceived?.Invoke(this, JsonConvert.DeserializeObject<GetBuildingPartIdRequestMessage>(message.ToString()));
                    break;
                case "moveDeviceToRoomRequest":
                    MoveDeviceToRoomRequestReceived?.Invoke(this, JsonConvert.DeserializeObject<MoveDeviceToRoomRequestMessage>(message.ToString()));
                    break;
            }
        }



        /// <summary>
        /// Wraps any payload with a namespace and broadcasts it. JToken.FromObject makes the
        /// payload nest as JSON structure inside the wrapper instead of as an escaped string.
        /// </summary>
        public void SendMessage<T>(string channal, T message)
        {
            var msg = new WebSocketMessageWrapper() { NameSpace = channal, Message = JToken.FromObject(message) };

            var data = JsonConvert.SerializeObject(msg);

            // The private overload's Task is not awaited, so this returns before the send
            // completes. A failure is caught and logged there and never reaches this caller.
            SendMessage(data);
        }

        private async Task SendMessage(string message)
        {
            // Any exception from SendAsync is logged and swallowed. Callers of the broadcast
            // overloads therefore never see send failures.
            try
            {
                log.Debug("Sending WebSocket message: {0}", message);
                // Broadcasts to every connection on the hub under "ReceiveMessageFromYouvi".
                // Clients must register a handler with that exact name to receive it.
                await hubContext.Clients.All.SendAsync("ReceiveMessageFromYouvi", message);
            }
            catch (Exception ex)
            {
                log.Error("SendMessage exception", ex);
            }
        }

        /// <summary>
        /// Targets a single connection, typically the id stamped in NewMessageReceived. Unlike the
        /// private broadcast there is no try/catch, so send exceptions reach the awaiting caller.
        /// </summary>
        public async Task SendMessageToYouviClient(string message, string connectionId)
        {
            // The client method name here is "ReceiveDeviceMessageFromYouvi", separate from the
            // bus broadcast name.
            await hubContext.Clients.Client(connectionId).SendAsync("ReceiveDeviceMessageFromYouvi", message);
        }

        /// <summary>
        /// Builds the same wrapper as SendMessage&lt;T&gt; but awaits the send and uses the device
        /// client method. Errors therefore surface to the caller instead of being logged.
        /// </summary>
        public async Task SendMessageToAllYouviClients<T>(string channel, T message)
        {
            var msg = new WebSocketMessageWrapper() { NameSpace = channel, Message = JToken.FromObject(message) };
            var answer = JsonConvert.SerializeObject(msg);
            await hubContext.Clients.All.SendAsync("ReceiveDeviceMessageFromYouvi", answer);
        }

        /// <summary>
        /// Plugin messages are serialized as they are, with no namespace wrapper; their own fields
        /// carry the routing. They go out on the same broadcast method as bus traffic.
        /// </summary>
        public void SendMessage(PluginWebSocketMessage message)
        {
            var data = JsonConvert.SerializeObject(message);
            log.Debug("Sending webSocket message to plugin service: " + data);
            // The string argument resolves to the private broadcast overload, which is not awaited
            // here either. Its Task is dropped, and failures are only logged.
            SendMessage(data);
        }
    }

}
