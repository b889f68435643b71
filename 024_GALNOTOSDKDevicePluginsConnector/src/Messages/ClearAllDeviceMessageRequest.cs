/*
 * Message type for a clear-all-devices request that carries no payload and adds no members to its
 * base.
 */
namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
	public class ClearAllDeviceMessageRequest : YouviWebSocketMessage
	{

	}
}
