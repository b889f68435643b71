using System;
using GALNOTO.MessageBus.Common.Models.Plugins;
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins
{
    /// <summary>Pushed by the plugin service when a plugin's connection changes ("connectionChanged").</summary>
    public class ConnectionChangedMessage : PluginWebSocketMessage<ConnectionStateDTO>
    {
    }

    /// <summary>"buildingPartIdRequest" from the plugin service; answered with the same ObjectId.</summary>
    public class GetBuildingPartIdRequestMessage : PluginWebSocketMessage<GetBuildingPartIdRequest>
    {
    }

    public class GetBuildingPartIdResponseMessage : PluginWebSocketMessage<GetBuildingPartIdResponse>
    {
        public GetBuildingPartIdResponseMessage(GetBuildingPartIdResponse response, Guid objectId)
        {
            Payload = response;
            ObjectId = objectId;
            NameSpace = "events.bus.plugin";
            Event = "buildingPartIdResponse";
        }
    }

    /// <summary>"moveDeviceToRoomRequest" from the plugin service; answered with the same ObjectId.</summary>
    public class MoveDeviceToRoomRequestMessage : PluginWebSocketMessage<MoveDeviceToRoomRequest>
    {
    }

    public class MoveDeviceToRoomResponseMessage : PluginWebSocketMessage<MoveDeviceToRoomResponse>
    {
        public MoveDeviceToRoomResponseMessage(MoveDeviceToRoomResponse response, Guid objectId)
        {
            Payload = response;
            ObjectId = objectId;
            NameSpace = "events.bus.plugin";
            Event = "moveDeviceToRoomResponse";
        }
    }
}
