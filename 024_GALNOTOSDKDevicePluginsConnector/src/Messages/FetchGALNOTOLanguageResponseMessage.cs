/*
 * Typed message whose payload is a LanguageResponse; it adds no members of its own.
 */
using GALNOTO.SDK.DevicePlugins.Connector.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
	public class FetchGALNOTOLanguageResponseMessage : YouviWebSocketMessage<LanguageResponse>
	{
	}
}
