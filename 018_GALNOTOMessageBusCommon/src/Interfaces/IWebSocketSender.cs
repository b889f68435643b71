/*
 * Sends a typed message on a named channel to all Youvi clients, asynchronously.
 */
using System.Threading.Tasks;

namespace GALNOTO.MessageBus.Common.Interfaces
{
    public interface IWebSocketSender
    {
        Task SendMessageToAllYouviClients<T>(string channel, T message);
    }
}
