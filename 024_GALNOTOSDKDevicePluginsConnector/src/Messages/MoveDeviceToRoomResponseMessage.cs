/*
 * Typed message whose payload is a MoveDeviceToRoomResponse; it adds no members of its own.
 */
using GALNOTO.SDK.DevicePlugins.Connector.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
    public class MoveDeviceToRoomResponseMessage : YouviWebSocketMessage<MoveDeviceToRoomResponse>
    {
    }
}
