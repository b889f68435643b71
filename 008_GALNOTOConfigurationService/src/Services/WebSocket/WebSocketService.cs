/*
 * Keeps one SignalR hub connection to the REST service, turns incoming "UserSettings" messages
 * into SettingsMessageReceived events, and sends messages through the same connection.
 * OpenWSConnection builds and starts the connection under a lock shared by all instances. It also
 * subscribes the lifecycle handlers. When the connection closes, Connection_Closed starts
 * InfiniteReconnect in the background, which keeps calling StartAsync on the same _connection.
 * CloseWSConnection removes those handlers before disposing, so a deliberate close does not start
 * that loop.
 */
using Microsoft.AspNetCore.SignalR.Client;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TaldaLor.Common.Utils.CommonLogging;
using System.Net;
using GALNOTO.Configuration.Service.Extensions;
using GALNOTO.Configuration.Service.Model.WebSocket;

namespace GALNOTO.Configuration.Service.Services.WebSocket
{
    public class WebSocketService : IWebSocketService
    {
        private static readonly LogManagerFactory Logger = LogManager.GetLogger<WebSocketService>();
        /// <summary>
        /// Null before the first open and after CloseWSConnection. SendMessage, InfiniteReconnect
        /// and CloseWSConnection all read it without taking the lock.
        /// </summary>
        private HubConnection _connection;
        // SemaphoreSlim für thread-sichere Connection-Verwaltung
        private static SemaphoreSlim _connectionLock = new(1, 1);
        public event EventHandler<SettingsWebSocketMessage> SettingsMessageReceived;
        /// <summary>
        /// The port is read from configuration on every call. The from-service query value tells
        /// the hub which service is connecting.
        /// </summary>
        public async Task OpenWSConnection(IPAddress ipAddress)
        {
            // The REST service (022) hosts the hub at /youviWebSocket on its REST port.
            string url = $"http://{ipAddress}:{GALNOTO.MessageBus.Common.Helpers.YouviServicesConfigurationManager.Read().RESTServicePort}/youviWebSocket?from-service=Configuration";
            
            // Wait for lock
            await _connectionLock.WaitAsync().ConfigureAwait(false);
            try
            {
                // If a connection is already up, the method returns early. The finally block still
                // releases the lock. An existing connection in any other state is replaced by a
                // new one.
                if (_connection != null && _connection.State == HubConnectionState.Connected)
                    return;
                Logger.Info($"[WebSocket] Creating new HubConnection to: {url}");
                
                _connection = new HubConnectionBuilder()
                    .WithUrl(url)
                    .WithAutomaticReconnect()
                    .Build();

                // The handler is registered before StartAsync, so messages that arrive as soon as
                // the connection starts are already routed.
                _connection.On<string>("ReceiveMessageFromYouvi", HandleWebSocketMessage);
            
                _connection.Closed += Connection_Closed;
                _connection.Reconnecting += Connection_Reconnecting;
                _connection.Reconnected += Connection_Reconnected;
                await _connection.StartAsync();
                Logger.Info("[WebSocket] Service WebSocket connection opened");
            }
            catch (Exception ex)
            {
                Logger.Warn("[WebSocket] Exception opening WebSocket connection: ", ex);
                // Closing removes the Closed handler, so a failed start does not also trigger
                // InfiniteReconnect. The original exception still reaches the caller.
                await CloseWSConnection();
                throw;
            }
            finally
            {
                _connectionLock.Release();
            }
            
        }

        private Task Connection_Reconnecting(Exception? arg)
        {
            Logger.Info("[WebSocket] Service WebSocket connection reconnecting...", arg);
            return Task.CompletedTask;
        }

        private Task Connection_Reconnected(string? arg)
        {
            Logger.Info("[WebSocket] Service WebSocket connection reconnected (ConnectionId): {0}", arg);
            return Task.CompletedTask;
        }

        private Task Connection_Closed(Exception? arg)
        {
            Logger.Info("[WebSocket] Service WebSocket connection closed", arg);
            // SignalR raises Closed when the connection ends and automatic reconnection has not
            // restored it. The loop runs detached so the handler returns at once.
            _ = Task.Run(InfiniteReconnect);
            return Task.CompletedTask;
        }

        private async Task InfiniteReconnect()
        {
            try
            {
                Logger.Info("[WebSocket] Attempting to reopen WebSocket connection...");
                int retryCount = 0;

                // A failed StartAsync is logged and retried. Only a disposed or removed connection
                // leaves the loop and lands in one of the catch blocks below, which only log it.
                while (_connection.State == HubConnectionState.Disconnected)
                {
                    retryCount++;
                    Logger.Info("[WebSocket] Reconnect attempt {0}", retryCount);
                    try
                    {
                        await _connection.StartAsync();
                    }
                    catch (Exception ex) when (ex is not ObjectDisposedException && ex is not NullReferenceException)
                    {
                        Logger.Info("[WebSocket] Reconnect attempt failed: {0}", ex.Message);
                    }
                    await Task.Delay(200);
                }
                Logger.Info("[WebSocket] WebSocket connection successfully reopened");
            }
            catch (ObjectDisposedException)
            {
                Logger.Info("[WebSocket] Reopened WebSocket connection is disposed, retry");
            }
            catch (NullReferenceException )
            {
                Logger.Info("[WebSocket] Reopened WebSocket connection is disposed, retry");
            }
            catch (Exception ex)
            {
                Logger.Error("[WebSocket] WebSocket Reconnect failed", ex);
            }
        }



        public async Task CloseWSConnection()
        {
            Logger.Info("[WebSocket] Closing WebSocket connection");
            if (_connection != null)
            {
                // The handlers are removed before disposal so that the Closed event raised by
                // disposing does not start a reconnect loop.
                _connection.Closed -= Connection_Closed;
                _connection.Reconnecting -= Connection_Reconnecting;
                _connection.Reconnected -= Connection_Reconnected;
                await _connection.DisposeAsync();
                _connection = null;
            }
        }

        /// <summary>
        /// Failures, including a call made while no connection exists, are logged and not rethrown.
        /// The caller cannot tell whether the message was delivered.
        /// </summary>
        public async Task SendMessage(WebSocketBaseMessage message)
        {
            try
            {
                await _connection
                    .InvokeAsync<string>("SendMessage", message);
            }
            catch (Exception e)
            {
                Logger.Warn($"[WebSocket] Exception sending WS-Message: {message}", e);
            }
        }
        /// <summary>
        /// Verarbeitet eine eingehende Nachricht vom Backend. Validiert ob Typ "Settings" ist, und leitet weiter.
        /// </summary>
        /// <param name="json">Das vom Backend empfangene JSON.</param>
        private void HandleWebSocketMessage(string json)
        {
            try
            {
                // JObject.Parse throws on text that is not a JSON object. The catch below logs it
                // together with the raw payload.
                var root = JObject.Parse(json);
   #pragma warning disable format
                // 022's hub names the channel in NameSpace ({"NameSpace","Message"}). If it is missing,
                // GetValue returns null, and the exception is logged below. Channels other than
                // UserSettings are ignored.
                switch (root.GetValue("NameSpace").ToString())
                {
                    // The match is exact and case-sensitive.
                    case "UserSettings":
                        HandleSettingsMessage(json);
                        break;
                }
    #pragma warning restore format
            }
            catch (Exception ex)
            {
                Logger.Warn("[WebSocket] Couldn't deserialize the json", ex, json);
                return;
            }
        }

        private void HandleSettingsMessage(string json)
        {
            Logger.Info("[WebSocket] Received Settings Event: " + json.RemoveLineBreaks());
            // The whole envelope, not only its Message part, is deserialized into
            // SettingsWebSocketMessage.
            var message = JsonConvert.DeserializeObject<SettingsWebSocketMessage>(json);
            // Copying the delegate means a subscriber removed between the null check and the call
            // cannot cause a null invocation.
            var handler = SettingsMessageReceived;
            if (handler == null)
                return;

            // innerhalb triggern, um Errors in eigenes Eventhandling beziehen
            handler.Invoke(this, message);
        }
    }
}
