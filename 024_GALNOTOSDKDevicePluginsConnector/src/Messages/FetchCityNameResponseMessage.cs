/*
 * Typed message whose payload is a CityNameResponse; it adds no members of its own.
 */
using GALNOTO.SDK.DevicePlugins.Connector.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
	public class FetchCityNameResponseMessage : YouviWebSocketMessage<CityNameResponse>
	{
	}
}
