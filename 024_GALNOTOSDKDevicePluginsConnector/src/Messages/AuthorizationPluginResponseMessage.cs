/*
 * Wraps an AuthorizationPluginResponse as an authorizePluginResponse event in the
 * events.bus.plugin namespace. The given request id becomes ObjectId, so the reply carries the id
 * of the request it answers.
 */
using GALNOTO.SDK.DevicePlugins.Connector.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
	public class AuthorizationPluginResponseMessage : YouviWebSocketMessage<AuthorizationPluginResponse>
	{
		public AuthorizationPluginResponseMessage(AuthorizationPluginResponse response, Guid requestId)
		{
			this.Payload = response;
			this.ObjectId = requestId;
			this.Event = "authorizePluginResponse";
			this.NameSpace = "events.bus.plugin";
		}
	}
}
