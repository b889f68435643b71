/*
 * Reply whose payload is a RemovePluginDeviceResponse; no fields are preset.
 */
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins
{
    public class RemovePluginDeviceResponseMessage : PluginWebSocketMessage<RemovePluginDeviceResponse>
    {
    }
}
