/*
 * Holds one SignalR connection to the web socket hub of a selected YOUVI and turns the messages it
 * pushes into events. OpenWSConnection replaces any existing connection, builds one from the
 * YOUVI's IP address and REST port, routes the hub method's strings to HandleWebSocketMessage and
 * starts it. Each message is parsed as JSON and dispatched on its NameSpace field to a handler
 * that raises the matching event. SendMessage serializes an outgoing message and invokes the hub,
 * logging failures instead of throwing.
 */
using Microsoft.AspNetCore.SignalR.Client;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.SystemConfiguration.App.Message;
using TaldaLor.SystemConfiguration.App.Models.Discovery;
using System;
using System.Threading.Tasks;

namespace TaldaLor.SystemConfiguration.App.Services.WebSocket
{
    /// <summary>
    /// <inheritdoc cref="IWebSocketService"/>
    /// </summary>
    internal class WebSocketService : IWebSocketService
    {
        private static readonly LogManagerFactory log = LogManager.GetLogger<WebSocketService>();

        public event EventHandler<WebSocketBaseMessage> HeartbeatMessageReceived;
        public event EventHandler<ConnectionStateMessage> ConnectionStateMessageReceived;
        /// <summary>
        /// Raised without payload; listeners fetch the settings themselves.
        /// </summary>
        public event EventHandler UserSettingsChangedMessageReceived;
        public event EventHandler YouviUpdateMessageReceived;

        private HubConnection connection;

        /// <summary>
        /// Requires an open connection and leaves the field null, so the next OpenWSConnection
        /// builds a fresh one.
        /// </summary>
        public async Task CloseWSConnection()
        {
            log.Info("Closing web socket connection...");

            this.connection.Closed -= this.Connection_Closed;

            await this.connection.DisposeAsync();
            this.connection = null;
        }

        public async Task OpenWSConnection(YouviOsInformation youvi)
        {
            if (this.connection != null)
            {
                await this.CloseWSConnection();
            }

            log.Info($"Open ws connection to:{youvi.IpAddress}:{youvi.ServicesConfiguration.RESTServicePort}");

            // No automatic reconnect is configured, and the Closed handler only logs, so a dropped
            // connection stays closed until OpenWSConnection runs again.
            this.connection = new HubConnectionBuilder()
             .WithUrl($"http://{youvi.IpAddress}:{youvi.ServicesConfiguration.RESTServicePort}/youviWebSocket")
             .Build();

            this.connection.On<string>("ReceiveMessageFromYouvi", msg =>
            {
                this.HandleWebSocketMessage(msg);
            });

            this.connection.Closed += this.Connection_Closed;

            try
            {
                await this.connection.StartAsync();
                log.Info("Connection started");
            }
            catch (Exception ex)
            {
                log.Warn("Failed to connect", ex);
                // On a failed start the new connection is disposed and the exception rethrown,
                // leaving connection null for the caller's next attempt.
                await this.CloseWSConnection();
                throw;
            }
        }

        private Task Connection_Closed(Exception arg)
        {
            log.Info("Connection closed");
            return Task.CompletedTask;
        }

        public async Task SendMessage(WebSocketBaseMessage message)
        {
            try
            {
                var msgString = JsonConvert.SerializeObject(message);

                // Awaited inside the try, so a hub or transport error is logged here and does not
                // reach the caller.
                await this.connection.InvokeAsync<string>("SendMessageToYouvi", msgString);
                log.Info($"WebSocket message {message} sent");
            }
            catch (Exception ex)
            {
                log.Warn($"Failed to send WebSocket message {message}", ex);
            }
        }

        private void HandleWebSocketMessage(string messageString)
        {
            try
            {
                var root = JObject.Parse(messageString);
                // A message without NameSpace yields null, whose ToString throws; that case and
                // malformed JSON reach the catch below and are only logged.
                var nameSpace = root.GetValue("NameSpace");

                // Namespaces not listed here are ignored without logging.
                switch (nameSpace.ToString())
                {
                    case "events.bus.heartbeat":
                        this.HandleHeartBeatMessage(messageString);
                        break;
                    case "events.connection.state":
                        this.HandleConnectionStateMessage(messageString);
                        break;
                    case "events.bus.user.settings":
                        this.HandleUserSettingsMessage(messageString);
                        break;
                    case "events.bus.YouviUpdate":
                        this.HandleYOUVIUpdateMessage();
                        break;
                }
            }
            catch (Exception ex)
            {
                log.Warn("Failed to handle WebSocket message", ex);
            }
        }

        private void HandleYOUVIUpdateMessage()
        {
            log.Info("YOUVI Update message received");

            this.YouviUpdateMessageReceived?.Invoke(this, System.EventArgs.Empty);
        }

        private void HandleHeartBeatMessage(string messageString)
        {
            log.Info(messageString);

            var message = JsonConvert.DeserializeObject<WebSocketBaseMessage>(
                messageString);

            log.Info("message: ", message);

            this.HeartbeatMessageReceived?.Invoke(this, message);
        }

        private void HandleConnectionStateMessage(string messageString)
        {
            log.Info(messageString);

            var message = JsonConvert.DeserializeObject<ConnectionStateMessage>(
                messageString);

            this.ConnectionStateMessageReceived?.Invoke(this, message);
        }

        private void HandleUserSettingsMessage(string messageString)
        {
            log.Info(messageString);

            this.UserSettingsChangedMessageReceived?.Invoke(this, System.EventArgs.Empty);
        }
    }
}
