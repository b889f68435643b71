/*
 * Builds a newPluginTokenRequest on events.bus.plugin around the given token request. Unlike the
 * requests here that generate a Guid, it leaves ObjectId unset.
 */
using GALNOTO.SDK.DevicePlugins.Connector.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
	public class NewTokenRequestMessage : YouviWebSocketMessage<NewTokenRequest>
    {
        public NewTokenRequestMessage(NewTokenRequest payload)
        {
            this.Event = "newPluginTokenRequest";
            this.NameSpace = "events.bus.plugin";
            this.Payload = payload;
        }
    }
}
