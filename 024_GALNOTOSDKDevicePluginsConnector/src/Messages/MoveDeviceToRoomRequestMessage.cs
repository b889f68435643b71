/*
 * Builds a moveDeviceToRoomRequest on events.bus.plugin with a freshly generated Guid as ObjectId.
 * The device id, the plugin id and the two room names are wrapped in a new MoveDeviceToRoomRequest
 * payload.
 */
using GALNOTO.SDK.DevicePlugins.Connector.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
    public class MoveDeviceToRoomRequestMessage : YouviWebSocketMessage<MoveDeviceToRoomRequest>
    {
        public MoveDeviceToRoomRequestMessage(Guid deviceId, Guid pluginId, string source, string destination)
        {
            this.Event = "moveDeviceToRoomRequest";
            this.NameSpace = "events.bus.plugin";
            this.ObjectId = Guid.NewGuid();
            this.Payload = new MoveDeviceToRoomRequest(deviceId, pluginId, destination, source);
        }
    }
}
