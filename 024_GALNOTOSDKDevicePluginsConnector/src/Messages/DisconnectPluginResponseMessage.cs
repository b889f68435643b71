/*
 * Builds a disconnectPluginResponse event in the events.bus.plugin namespace from a
 * DisconnectPluginResponse. The given request id is stored as ObjectId, so the answer carries the
 * id of the request it belongs to.
 */
using GALNOTO.SDK.DevicePlugins.Connector.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
    public class DisconnectPluginResponseMessage : YouviWebSocketMessage<DisconnectPluginResponse>
    {
        public DisconnectPluginResponseMessage(DisconnectPluginResponse response, Guid requestId)
        {
            this.NameSpace = "events.bus.plugin";
            this.Event = "disconnectPluginResponse";
            this.ObjectId = requestId;
            this.Payload = response;
        }
    }
}
