/*
 * Reply whose payload is a PluginReadValueResponse; no fields are preset.
 */
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins
{
    public class PluginReadValueResponseMessage : PluginWebSocketMessage<PluginReadValueResponse>
    {
    }
}
