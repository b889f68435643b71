/*
 * Wraps a ReadDeviceValueResponse on events.bus.plugin under the event name fixed in the
 * constructor. The given request id is stored as ObjectId, so the reply carries the request's id.
 */
using GALNOTO.SDK.DevicePlugins.Connector.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
    public class PluginReadValueResponseMessage : YouviWebSocketMessage<ReadDeviceValueResponse>
    {
        public PluginReadValueResponseMessage(ReadDeviceValueResponse response, Guid requestId)
        {
            this.Payload = response;
            this.ObjectId = requestId;
            this.Event = "readDeviceValueRequest";
            this.NameSpace = "events.bus.plugin";
        }
    }
}
