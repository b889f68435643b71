/*
 * Wraps a device-configuration creation request as an outgoing message with event
 * "createDeviceConfigurationRequest" in the "events.bus.plugin" namespace, the same namespace
 * WebSocketService accepts for incoming messages.
 */
using GALNOTO.SDK.DevicePlugins.Connector.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
    internal class CreateYOUVIDeviceConfigurationReqMessage: YouviWebSocketMessage<PluginCreateDeviceRequest>
    {
        public CreateYOUVIDeviceConfigurationReqMessage(PluginCreateDeviceRequest request)
        {
            Payload = request;
            Event = "createDeviceConfigurationRequest";
            NameSpace = "events.bus.plugin";
        }
    }
}
