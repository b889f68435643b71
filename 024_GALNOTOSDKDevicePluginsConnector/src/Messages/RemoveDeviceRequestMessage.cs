/*
 * Typed message whose payload is a RemoveDeviceRequest; it adds no members of its own.
 */
using GALNOTO.SDK.DevicePlugins.Connector.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
	public class RemoveDeviceRequestMessage : YouviWebSocketMessage<RemoveDeviceRequest>
	{
	}
}
