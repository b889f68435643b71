/*
 * Binds the base web socket message to an AuthorizationPluginRequest payload and adds no members.
 */
using GALNOTO.SDK.DevicePlugins.Connector.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
	public class AuthorizationPluginRequestMessage : YouviWebSocketMessage<AuthorizationPluginRequest>
	{
	}
}
