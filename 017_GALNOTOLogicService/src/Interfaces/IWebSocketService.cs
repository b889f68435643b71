using System;
using System.Net;
using System.Threading.Tasks;
using GALNOTO.Logic.Service.Model.WebSocket;

namespace GALNOTO.Logic.Service.Interfaces;

/// <summary>
/// This interface defines the functions that needs to be build by all websocket services in youvi
/// </summary>
internal interface IWebSocketService
{
    /// <summary>
    /// One event per websocket message category, each with its own typed payload.
    /// </summary>
    event EventHandler<SmartHomeWebSocketMessage>? SmartHomeMessageReceived;

    event EventHandler<ProjectWebSocketMessage>? ProjectMessageReceived;

    event EventHandler<SettingsWebSocketMessage>? SettingsMessageReceived;

    /// <summary>
    /// Carries raw KNX telegram messages received over the websocket.
    /// </summary>
    event EventHandler<TelegramWebSocketMessage>? TelegramMessageReceived;

    /// <summary>
    /// Open a websocket connection to the SH backend Api
    /// </summary>
    /// <param name="ipAddress"></param>
    Task OpenWSConnection(IPAddress ipAddress);

    /// <summary>
    /// Closes the websocket connection
    /// </summary>
    Task CloseWSConnection();
}
