/*
 * Connects to the host's SignalR hub on localhost and turns each incoming JSON string into a typed
 * event. OpenWSConnection builds the connection, registers the receive and lifecycle handlers,
 * then starts it, retrying up to ten more times before giving up. Incoming text passes through
 * HandleWebSocketMessage, which keeps only the "events.bus.plugin" namespace, to HandleMessage,
 * which picks a message type from the "Event" field and raises the matching event. When the
 * connection closes, InfiniteReconnect keeps restarting it in the background until
 * CloseWSConnection unsubscribes and disposes it. SendMessage serializes outgoing messages and
 * invokes a hub method.
 */
using Common.Logging;
using Microsoft.AspNetCore.SignalR.Client;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Threading.Tasks;
using GALNOTO.SDK.DevicePlugins.Connector.Messages;

namespace GALNOTO.SDK.DevicePlugins.Connector.Services
{
    internal class WebSocketService: IWebSocketService
    {
        /// <summary>
        /// Port of the local host endpoint, fixed at construction and used only to build the hub
        /// URL.
        /// </summary>
        private readonly int youviRestPort;
        /// <summary>
        /// Replaced on every OpenWSConnection and set to null by CloseWSConnection; every other
        /// member assumes it has been opened.
        /// </summary>
        private HubConnection webSocketConnection;
        private static readonly ILog log = LogManager.GetLogger<WebSocketService>();

        /// <summary>
        /// Each event is raised synchronously from HandleMessage on the SignalR receive callback;
        /// an exception thrown by a subscriber is caught and logged in HandleWebSocketMessage.
        /// </summary>
        public event EventHandler<CreateDeviceRequestMessage> CreateDeviceMessageReceived;
        public event EventHandler<PluginReadValueRequestMessage> ReadValueDeviceMessageReceived;
        public event EventHandler<ExecuteActionMessage> ExecuteActionMessageReceived;
        public event EventHandler<InitializePluginRequestMessage> InitializePluginRequestMessageReceived;
        public event EventHandler<ConnectPluginRequestMessage> ConnectPluginRequestMessageReceived;
        public event EventHandler<GetPluginsRequestMessage> GetPluginsRequestMessageReceived;
        public event EventHandler<UpdateDeviceRequestMessage> UpdateDeviceMessageReceived;
        public event EventHandler<RemoveDeviceRequestMessage> RemoveDeviceMessageReceived;
        public event EventHandler<GetConnectionParamsResponseMessage> GetConnectionParamsResponseReceived;
        public event EventHandler<DiscoveryRequestMessage> DiscoveryDevicesRequestReceived;
        public event EventHandler<FetchCityNameResponseMessage> CityNameResponseReceived;
        public event EventHandler<FetchGALNOTOLanguageResponseMessage> YOUVILanguageResponseReceived;
        public event EventHandler<DiscoverySoundTracksRequestMessage> DiscoverySoundTracksRequestReceived;
        public event EventHandler<DiscoverPlayListRequestMessage> DiscoveryPlayListRequestReceived;
        public event EventHandler<IsConnectionManagerExistMessage> YOUVIConnectionManagerRequestReceived;
        public event EventHandler<ClearAllDeviceMessageRequest> ProjectChangedMessageReceived;
        public event EventHandler<AuthorizationPluginRequestMessage> AuthorizationInfoRequestReceived;
        public event EventHandler<DisconnectPluginRequestMessage> DisconnectRequestReceived;
        public event EventHandler<GetBuildingPartIdResponseMessage> BuildingPartIdResponseReceived;
        public event EventHandler<MoveDeviceToRoomResponseMessage> MovingDeviceToRoomReceived;

        /// <summary>
        /// Only stores the port; no connection exists until OpenWSConnection runs.
        /// </summary>
        public WebSocketService(int youviRestPort)
        {
            this.youviRestPort = youviRestPort;
        }

        public async Task OpenWSConnection()
        {
            string url = $"http://localhost:{youviRestPort}/youviWebSocket";
            log.Info("Opening SignalR connection to:" + url);

            // WithAutomaticReconnect lets SignalR retry on its default schedule after a drop;
            // Closed fires only once those retries are exhausted or the connection is stopped.
            webSocketConnection = new HubConnectionBuilder()
                .WithUrl(url)
                .WithAutomaticReconnect()
                .Build();
            // The handler is registered before StartAsync so frames sent right after connecting
            // are not missed; each frame arrives as a single JSON string.
            webSocketConnection.On<string>("ReceiveMessageFromYouvi", (message) =>
            {
                HandleWebSocketMessage(message);
            });

            // All three subscriptions are removed again in CloseWSConnection; Closed in particular
            // starts InfiniteReconnect, so it must be detached before disposal.
            webSocketConnection.Closed += Connection_Closed;
            webSocketConnection.Reconnected += Connection_Reconnected;
            webSocketConnection.Reconnecting += Connection_Reconnecting;

            try
            {
                await webSocketConnection.StartAsync();
                log.Info("Connection started");
            }
            catch (Exception ex)
            {
                log.Warn("Failed to connect", ex);
                // If the first start fails, ReInitializeConnection retries; only when all its
                // attempts fail is the connection disposed and the caught exception rethrown, so
                // the caller sees the first failure, not the last.
                if (!await ReInitializeConnection())
                {
                    await CloseWSConnection();
                    throw;
                }
            }
        }

        private async Task<bool> ReInitializeConnection()
        {
            log.Info("Try to reinitialize on start up web socket connection");
            // i runs from 1 to 10, giving ten attempts, each preceded by a 10-second wait, so a
            // caller of OpenWSConnection can wait roughly 100 seconds plus connect time before the
            // failure surfaces.
            for (int i = 1; i < 11; i++)
            {
                try
                {
                    // The wait comes before each attempt, so the earliest retry starts 10 seconds
                    // after the initial failure.
                    await Task.Delay(10000);
                    log.Info($"Try {i}");
                    await webSocketConnection.StartAsync();
                    // Returning true stops further attempts; a failed attempt is only logged, and
                    // the loop continues.
                    return true;
                }
                catch (Exception ex)
                {
                    log.Warn($"Try {i} failed!", ex);
                }
            }
            return false;
        }

        private void HandleWebSocketMessage(string messageString)
        {
            try
            {
                // Parse errors, a missing NameSpace field (GetValue returns null, so ToString
                // throws) and subscriber exceptions all end up in the catch below and are only
                // logged.
                var message = JObject.Parse(messageString);
                string messageNameSpace = message.GetValue("NameSpace").ToString();
                // Messages in any other namespace are ignored without logging.
                if (messageNameSpace == "events.bus.plugin")
                {
                    HandleMessage(message);
                }
            }
            catch (Exception ex)
            {
                log.WarnFormat("Error handling WebSocket message: {0}", ex, messageString);
            }
        }

        private void HandleMessage(JObject jsonMessage)
        {
            // A missing Event field throws here and is caught by HandleWebSocketMessage.
            string eventType = jsonMessage.GetValue("Event").ToString();
            // These two event types are not logged with their full JSON; their cases log a fixed
            // line instead.
            if(eventType != "connectPluginRequest" && eventType != "getConnectionParamsResponse")
            {
                log.InfoFormat("SmartHome WebSocket message received: {0}", jsonMessage);
            }
            // Each case deserializes the whole message, including NameSpace and Event, into its
            // message type and raises the matching event; with no subscriber, the null-conditional
            // call drops it. Unknown event names reach default and are ignored.
            switch (eventType)
            {
                case "initializePluginRequest":
                    var initializePluginRequest = JsonConvert.DeserializeObject<InitializePluginRequestMessage>(jsonMessage.ToString());
                    InitializePluginRequestMessageReceived?.Invoke(this, initializePluginRequest);
                    break;
                case "createDeviceRequest":
                    var createDeviceRequest = JsonConvert.DeserializeObject<CreateDeviceRequestMessage>(jsonMessage.ToString());
                    CreateDeviceMessageReceived?.Invoke(this, createDeviceRequest);
                    break;
                case "removeDeviceRequest":
                    var removeDeviceRequest = JsonConvert.DeserializeObject<RemoveDeviceRequestMessage>(jsonMessage.ToString());
                    RemoveDeviceMessageReceived?.Invoke(this, removeDeviceRequest);
                    break;
                case "updateDeviceRequest":
                    var updateDeviceRequest = JsonConvert.DeserializeObject<UpdateDeviceRequestMessage>(jsonMessage.ToString());
                    UpdateDeviceMessageReceived?.Invoke(this, updateDeviceRequest);
                    break;
                case "executeAction":
                    var executeActionMessage = JsonConvert.DeserializeObject<ExecuteActionMessage>(jsonMessage.ToString());
                    ExecuteActionMessageReceived?.Invoke(this, executeActionMessage);
                    break;
                case "readDeviceValueRequest":
                    var readJsonMessage = JsonConvert.DeserializeObject<PluginReadValueRequestMessage>(jsonMessage.ToString());
                    ReadValueDeviceMessageReceived?.Invoke(this, readJsonMessage);
                    break;
                case "connectPluginRequest":
                    log.InfoFormat("Connection plugin request arrived");
                    var connectPluginMessage = JsonConvert.DeserializeObject<ConnectPluginRequestMessage>(jsonMessage.ToString());
                    ConnectPluginRequestMessageReceived?.Invoke(this, connectPluginMessage);
                    break;
                case "getPluginsRequest":
                    var getPluginsMessage = JsonConvert.DeserializeObject<GetPluginsRequestMessage>(jsonMessage.ToString());
                    GetPluginsRequestMessageReceived?.Invoke(this, getPluginsMessage);
                    break;
                case "getConnectionParamsResponse":
                    log.Info("Connection params response received");
                    var connectParamsRespMessage = JsonConvert.DeserializeObject<GetConnectionParamsResponseMessage>(jsonMessage.ToString());
                    GetConnectionParamsResponseReceived?.Invoke(this, connectParamsRespMessage);
                    break;
                case "pluginDiscoveryRequest":
                    log.Info("Discovery request received");
                    var discoveryJsonMessage = JsonConvert.DeserializeObject<DiscoveryRequestMessage>(jsonMessage.ToString());
                    DiscoveryDevicesRequestReceived?.Invoke(this, discoveryJsonMessage);
                    break;
                case "getCityNameResponse":
                    log.Info("Fetch city name response received");
                    var cityNameRespMessage = JsonConvert.DeserializeObject<FetchCityNameResponseMessage>(jsonMessage.ToString());
                    CityNameResponseReceived?.Invoke(this, cityNameRespMessage);
                    break;
                case "getYOUVILanguageResponse":
                    log.Info("Fetch language response received");
                    var languageRespMessage = JsonConvert.DeserializeObject<FetchGALNOTOLanguageResponseMessage>(jsonMessage.ToString());
                    YOUVILanguageResponseReceived?.Invoke(this, languageRespMessage);
                    break;
                case "pluginSoundTracksDiscoveryRequest":
                    log.Info("Discovery sound tracks request received");
                    var discoverySoundJsonMessage = JsonConvert.DeserializeObject<DiscoverySoundTracksRequestMessage>(jsonMessage.ToString());
                    DiscoverySoundTracksRequestReceived?.Invoke(this, discoverySoundJsonMessage);
                    break;
                case "pluginSoundPlayListDiscoveryRequest":
                    log.Info("Discovery sound tracks request received");
                    var playListJsonMessage = JsonConvert.DeserializeObject<DiscoverPlayListRequestMessage>(jsonMessage.ToString());
                    DiscoveryPlayListRequestReceived?.Invoke(this, playListJsonMessage);
                    break;
                case "getConnectionManagerExistence":
                    log.Info("Request for connection manager received");
                    var connectionManagerExistMessage = JsonConvert.DeserializeObject<IsConnectionManagerExistMessage>(jsonMessage.ToString());
                    YOUVIConnectionManagerRequestReceived?.Invoke(this, connectionManagerExistMessage);
                    break;
                case "clearAllDevicesRequest":
                    log.Info("project changed message received, clear all devices");
                    var clearJsonMessage = JsonConvert.DeserializeObject<ClearAllDeviceMessageRequest>(jsonMessage.ToString());
                    ProjectChangedMessageReceived?.Invoke(this, clearJsonMessage);
                    break;
                case "authorizePluginRequest":
                    log.Info("requesting authorization information");
                    var authJsonMessage = JsonConvert.DeserializeObject<AuthorizationPluginRequestMessage>(jsonMessage.ToString());
                    AuthorizationInfoRequestReceived?.Invoke(this, authJsonMessage);
                    break;
                case "disconnectPluginRequest":
                    log.Info("Disconnect plugin message received");
                    var disconnectJsonMessage = JsonConvert.DeserializeObject<DisconnectPluginRequestMessage>(jsonMessage.ToString());
                    DisconnectRequestReceived?.Invoke(this, disconnectJsonMessage);
                    break;
                case "buildingPartIdResponse":
                    log.Info("Building part id message received");
                    var buildingPartIdRespMessage = JsonConvert.DeserializeObject<GetBuildingPartIdResponseMessage>(jsonMessage.ToString());
                    BuildingPartIdResponseReceived?.Invoke(this, buildingPartIdRespMessage);
                    break;
                case "moveDeviceToRoomResponse":
                    log.Info("Moving device to room response received");
                    var movingDeviceToRoomRespMessage = JsonConvert.DeserializeObject<MoveDeviceToRoomResponseMessage>(jsonMessage.ToString());
                    MovingDeviceToRoomReceived?.Invoke(this, movingDeviceToRoomRespMessage);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Reconnecting and Reconnected only log; they return a completed task because SignalR
        /// expects Task-returning handlers.
        /// </summary>
        private Task Connection_Reconnecting(Exception arg)
        {
            log.InfoFormat("Reconnecting... Got exception as parameter {0}", arg);
            return Task.CompletedTask;
        }

        private Task Connection_Reconnected(string arg)
        {
            log.InfoFormat("Reconnected with argument {0}", arg);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Fires when automatic reconnect gives up or the connection stops; it is detached in
        /// CloseWSConnection, so a deliberate close does not reach here.
        /// </summary>
        private Task Connection_Closed(Exception arg)
        {
            log.InfoFormat("Connection closed with exception {0}", arg);

            // Run reconnect in new thread without blocking the handler
            Task.Run(InfiniteReconnect);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Sometimes, reconnection attempts between temporary disconnection are failing (for some reason, currently yet investigated...)
        /// This results to unrecoverable SignalR connection, until plugin is restarted.
        /// As a workaround, we define here an infinite reconnection mechanism that will end only by explicit call to CloseWSConnection.
        /// </summary>
        private async Task InfiniteReconnect()
        {
            log.Info("Starting infinite reconnect mechanism");
            int count = 0;
            // The State check ends the loop: after a successful StartAsync the state is no longer
            // Disconnected, so the loop exits once the 60-second delay finishes. A failed start
            // goes to a catch without that delay and is retried immediately.
            while (webSocketConnection.State == HubConnectionState.Disconnected)
            {
                try
                {
                    count++;
                    log.InfoFormat("Infinite reconnect attempt {0}", count);
                    await webSocketConnection.StartAsync();
                    await Task.Delay(60000);
                }
                catch (ObjectDisposedException)
                {
                    // ObjectDisposedException means CloseWSConnection disposed the connection
                    // while the loop was running, so retrying is pointless.
                    log.Warn("Connection was closed by application code, ending infinite reconnect mechanism");
                    break;
                }
                catch (NullReferenceException)
                {
                    // NullReferenceException is treated the same way, because CloseWSConnection
                    // sets the field to null.
                    log.Warn("Connection was closed by application code, ending infinite reconnect mechanism");
                    break;
                }
                catch (Exception ex)
                {
                    // Any other start failure is logged, and the loop tries again.
                    log.Warn("Error while trying infinite reconnect", ex);
                }
            }
            log.Info("Infinite reconnect mechanism successfully completed");
        }

        public async Task CloseWSConnection()
        {
            // Must follow OpenWSConnection: the field is null before the first open and after a
            // previous close, so calling this then throws.
            log.Info("Closing web socket connection...");

            // Unsubscribe from events before disposing to stopping infinite reconnect
            webSocketConnection.Closed -= Connection_Closed;
            webSocketConnection.Reconnected -= Connection_Reconnected;
            webSocketConnection.Reconnecting -= Connection_Reconnecting;
            // Disposing also makes the next StartAsync of a running InfiniteReconnect throw
            // ObjectDisposedException, which ends that loop.
            await webSocketConnection.DisposeAsync();
            // Later calls to SendMessage then fail inside their try and are only logged.
            webSocketConnection = null;
        }

        public async Task SendMessage(YouviWebSocketMessage message)
        {
            try
            {
                // Serialized with Newtonsoft defaults, so property names go out as declared on the
                // message type unless its attributes say otherwise.
                var serilizedMessage = JsonConvert.SerializeObject(message);
                // The hub method's string return value is awaited but discarded; awaiting still
                // makes a hub-side error throw here.
                await webSocketConnection.InvokeAsync<string>("SendMessageToYouvi", serilizedMessage);
                // NewLine sequences are removed so that each sent message takes one log line.
                log.Debug("WebSocket message sent: " + serilizedMessage.Replace(Environment.NewLine, string.Empty));
            }
            catch (Exception e)
            {
                // Failures, including a closed or never-opened connection, are logged and
                // swallowed, so callers cannot tell whether the message was delivered.
                log.Warn($"Failed to send WebSocket message {message}", e);
            }
        }
    }
}
