/*
 * Builds a pluginDiscoveryResponse event on events.bus.plugin carrying a DiscoveryDevicesResponse.
 * ObjectId is set to the given request id, so the result carries the id of the discovery request.
 */
using GALNOTO.SDK.DevicePlugins.Connector.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
    public class DiscoveryDevicesResponseMessage : YouviWebSocketMessage<DiscoveryDevicesResponse>
    {
        public DiscoveryDevicesResponseMessage(DiscoveryDevicesResponse response, Guid requestId)
        {
            this.Payload = response;
            this.ObjectId = requestId;
            this.Event = "pluginDiscoveryResponse";
            this.NameSpace = "events.bus.plugin";
        }
    }
}
