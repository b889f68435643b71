/*
 * Exposes a SignalR hub whose one client-callable method, SendMessageToYouvi, hands each incoming
 * text message and the caller's connection id to the injected IWebSocketService. Connect and
 * disconnect are only logged before the base hub behaviour runs.
 */
using Microsoft.AspNetCore.SignalR;
using Newtonsoft.Json;
using TaldaLor.Common.Utils.CommonLogging;
using System;
using System.Threading.Tasks;
using GALNOTO.MessageBus.Common.Message.WebSocket;

namespace GALNOTO.REST.Service.Services.WebSocket
{
    public class WebSocketHub : Hub
    {
        private static readonly LogManagerFactory log = LogManager.GetLogger<WebSocketHub>();
        private readonly IWebSocketService webSocketService;

        public EventHandler<WebSocketBaseMessage> MessageReceived;

        public WebSocketHub(IWebSocketService webSocketService)
        {
            this.webSocketService = webSocketService;
        }

        public void SendMessageToYouvi(string message)
        {
            try
            {
                // The connection id tells the service which client the message came from.
                webSocketService.NewMessageReceived(message, Context.ConnectionId);
            }
            catch (Exception e)
            {
                log.Warn("Failed handling WebSocket message from client", e);
                // Rethrowing after logging lets the failure reach the SignalR invocation instead
                // of being swallowed here.
                throw;
            }
        }

        public override async Task OnConnectedAsync()
        {
            log.Info("WebSocket user connect, {0}", Context.ConnectionId);
            await base.OnConnectedAsync();
        }

        public override async Task OnDisconnectedAsync(Exception ex)
        {
            log.Info("WebSocket user disconnect, {0}", Context.ConnectionId);
            await base.OnDisconnectedAsync(ex);
        }
    }
}
