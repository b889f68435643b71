/*
 * Reply whose payload is an IsConnectionManagerExistsResponse; no fields are preset.
 */
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins
{
    public class IsConnectionManagerExistResponseMessage : PluginWebSocketMessage<IsConnectionManagerExistsResponse>
    {
    }
}
