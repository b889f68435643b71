/*
 * Broadcasts JSON-serialized messages to every client of WebSocketHub through the hub context. A
 * timer started in the constructor sends a heartbeat each minute. Heartbeats are logged at debug
 * level and other messages at info level, which keeps the per-minute traffic out of info logs.
 * Dispose stops the timer.
 */
using Microsoft.AspNetCore.SignalR;
using Newtonsoft.Json;
using TaldaLor.Common.Utils.CommonLogging;
using System;
using System.Threading;
using GALNOTO.MessageBus.Common.Message.WebSocket.ServiceManager;
using GALNOTO.MessageBus.Common.Models;

namespace GALNOTO.ServiceManager.Service.Services.WebSocket;
/// <summary>
/// Default implementation of <see cref="IWebSocketService"/> using SignalR.
/// </summary>
public class WebSocketService : IWebSocketService, IDisposable
{
    private readonly IHubContext<WebSocketHub> hubContext;
    private System.Threading.Timer heartbeatTimer;
    private bool disposed = false;
    private static readonly LogManagerFactory log = LogManager.GetLogger<WebSocketService>();
    public WebSocketService(IHubContext<WebSocketHub> hubContext)
    {
        this.hubContext = hubContext;
        InitHeartbeat();
    }

    private void InitHeartbeat()
    {
        // The first heartbeat fires one minute after construction and then repeats every minute on
        // a thread-pool thread.
        heartbeatTimer = new System.Threading.Timer((s) =>
        {
            SendMessage(new HeartbeatMessage());
        }, null, new TimeSpan(0, 1, 0), new TimeSpan(0, 1, 0));
    }

    /// <summary>
    /// Send a message to all connected clients.
    /// </summary>
    public void SendMessage(WebSocketMessage message)
    {
        SendMessage(JsonConvert.SerializeObject(message), message is HeartbeatMessage);
    }

    private void SendMessage(string message, bool isHeartBeatMessage)
    {
        if (isHeartBeatMessage)
        {
            log.Debug("websocket | message | {message}", message);
        }
        else
        {
            log.Info("websocket | message | {message}", message);
        }

        // The send task is discarded, so the method returns without waiting for delivery; clients
        // must listen on ReceiveMessage.
        _ = hubContext.Clients.All.SendAsync("ReceiveMessage", message);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    private void Dispose(bool disposing)
    {
        // The flag makes repeated Dispose calls do nothing after the first.
        if (disposed) return;

        if (heartbeatTimer != null)
        {
            heartbeatTimer.Dispose();
            heartbeatTimer = null;
        }

        disposed = true;
    }

}
