using GALNOTO.SDK.DevicePlugins.Connector.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
    /// <summary>
    /// Reply with discovered devices.
    /// </summary>
    public class DiscoveryDevicesResponseMessage : GalnotoWebSocketMessage<DiscoveryDevicesResponse>
    {
        public DiscoveryDevicesResponseMessage(DiscoveryDevicesResponse response, Guid requestId)
        {
            this.Payload = response;
            // Echoing the request id lets the discovery caller match this reply.
            this.ObjectId = requestId;
            this.Event = "Event.Plugins.Message.DiscoveryDevicesResponse";
            this.NameSpace = "EventBus.Plugins";
        }
    }
}
