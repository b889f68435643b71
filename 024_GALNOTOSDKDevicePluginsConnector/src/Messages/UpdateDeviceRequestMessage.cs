/*
 * Typed message whose payload is an UpdateDeviceRequest; it adds no members of its own.
 */
using GALNOTO.SDK.DevicePlugins.Connector.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
	public class UpdateDeviceRequestMessage : YouviWebSocketMessage<UpdateDeviceRequest>
	{
	}
}
