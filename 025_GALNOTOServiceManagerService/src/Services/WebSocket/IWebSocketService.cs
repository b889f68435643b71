/*
 * Contract for sending WebSocketMessage objects over a web socket; it is disposable, so its owner
 * must dispose it.
 */
using GALNOTO.MessageBus.Common.Message.WebSocket;
using GALNOTO.MessageBus.Common.Message.WebSocket.ServiceManager;

namespace GALNOTO.ServiceManager.Service.Services.WebSocket
{
    public interface IWebSocketService : IDisposable
    {
        void SendMessage(WebSocketMessage message);
    }
}
