/*
 * Payload pairing a plugin id with OAuth grant-type code parameters, which come from the message
 * bus models through a using alias.
 */
using OAuthGrantTypeCodeParameters = GALNOTO.MessageBus.Common.Models.Plugins.OAuthGrantTypeCodeParameters;
using GALNOTO.SDK.DevicePlugins.Common.Models.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Operations
{
	public class NewTokenRequest
	{
		public Guid PluginId { get; set; }

		public OAuthGrantTypeCodeParameters OAuthInfo { get; set; }
	}
}
