/*
 * Builds a connectPluginResponse event in the events.bus.plugin namespace from a
 * ConnectPluginResponse. ObjectId is set to the given request id, so the answer carries the same
 * id as the request.
 */
using GALNOTO.SDK.DevicePlugins.Connector.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
    public class ConnectPluginResponseMessage : YouviWebSocketMessage<ConnectPluginResponse>
    {
        public ConnectPluginResponseMessage(ConnectPluginResponse response, Guid requestId)
        {
            this.NameSpace = "events.bus.plugin";
            this.Event = "connectPluginResponse";
            this.ObjectId = requestId;
            this.Payload = response;
        }
    }
}
