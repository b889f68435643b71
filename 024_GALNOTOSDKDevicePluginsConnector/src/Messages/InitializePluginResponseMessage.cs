/*
 * Builds an initializePluginResponse event on events.bus.plugin from a response and the id of the
 * request it answers, which is stored as ObjectId. Unlike the other replies here, the request id
 * is the first parameter.
 */
using GALNOTO.SDK.DevicePlugins.Connector.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
    public class InitializePluginResponseMessage : YouviWebSocketMessage<InitializePluginResponse>
    {
        public InitializePluginResponseMessage(Guid requestId, InitializePluginResponse response)
        {
            this.NameSpace = "events.bus.plugin";
            this.Event = "initializePluginResponse";
            this.ObjectId = requestId;
            this.Payload = response;
        }
    }
}
