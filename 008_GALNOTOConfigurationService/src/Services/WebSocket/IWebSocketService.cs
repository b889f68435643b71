using System.Net;
using GALNOTO.Configuration.Service.Model.WebSocket;

namespace GALNOTO.Configuration.Service.Services.WebSocket
{
    /// <summary>
    /// SignalR connection to the REST service's hub; raises SettingsMessageReceived on "Settings" messages.
    /// </summary>
    public interface IWebSocketService
    {
        event EventHandler<SettingsWebSocketMessage> SettingsMessageReceived;

        Task OpenWSConnection(IPAddress ipAddress);

        Task CloseWSConnection();

        Task SendMessage(WebSocketBaseMessage message);
    }
}
