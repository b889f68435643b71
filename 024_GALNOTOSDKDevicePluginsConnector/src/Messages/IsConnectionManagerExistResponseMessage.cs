/*
 * Builds a getConnectionManagerExistenceResponse event on events.bus.plugin around an
 * IsConnectionManagerExistsResponse. The given request id becomes ObjectId, so the answer carries
 * the id of the request it replies to.
 */
using GALNOTO.SDK.DevicePlugins.Connector.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
    public class IsConnectionManagerExistResponseMessage : YouviWebSocketMessage<IsConnectionManagerExistsResponse>
    {
        public IsConnectionManagerExistResponseMessage(IsConnectionManagerExistsResponse response, Guid requestId)
        {
            this.NameSpace = "events.bus.plugin";
            this.Event = "getConnectionManagerExistenceResponse";
            this.ObjectId = requestId;
            this.Payload = response;
        }
    }
}
