/*
 * Typed message carrying a FetchDeviceHistoryServerDataRequest payload; it adds no members of its
 * own.
 */
using GALNOTO.SDK.DevicePlugins.Connector.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
	public class FetchDeviceHistoryServerDataRequestMessage : YouviWebSocketMessage<FetchDeviceHistoryServerDataRequest>
	{
	}
}
