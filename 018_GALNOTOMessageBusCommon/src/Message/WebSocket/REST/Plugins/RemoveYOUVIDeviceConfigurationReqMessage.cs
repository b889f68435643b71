/*
 * Reuses the RemovePluginDeviceRequest payload type and presets no namespace, event or id.
 */
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins
{
    public class RemoveYOUVIDeviceConfigurationReqMessage : PluginWebSocketMessage<RemovePluginDeviceRequest>
    {
    }
}
