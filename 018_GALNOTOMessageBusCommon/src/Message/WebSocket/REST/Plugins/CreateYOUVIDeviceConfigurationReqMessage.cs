/*
 * Binds PluginCreateDeviceRequest as the payload type and sets nothing else.
 */
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins
{
    public class CreateYOUVIDeviceConfigurationReqMessage : PluginWebSocketMessage<PluginCreateDeviceRequest>
    {

    }
}
