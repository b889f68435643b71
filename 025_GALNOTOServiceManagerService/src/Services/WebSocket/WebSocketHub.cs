/*
 * SignalR hub that logs each client connection and disconnection by connection id and then defers
 * to the base hub; clients have no methods of their own to call.
 */
using Microsoft.AspNetCore.SignalR;
using TaldaLor.Common.Utils.CommonLogging;
using System;
using System.Threading.Tasks;

namespace GALNOTO.ServiceManager.Service.Services.WebSocket;
public class WebSocketHub : Hub
{
    private static readonly LogManagerFactory log = LogManager.GetLogger<WebSocketHub>();

    public override async Task OnConnectedAsync()
    {
        log.Info("ws | connected {id}", Context.ConnectionId);

        await base.OnConnectedAsync();
    }

    /// <summary>
    /// For a clean disconnect ex is null; it is passed to the base without being logged.
    /// </summary>
    public override async Task OnDisconnectedAsync(Exception ex)
    {
        log.Info("ws | disconnected {id}", Context.ConnectionId);

        await base.OnDisconnectedAsync(ex);
    }

}
