using System;

namespace GALNOTO.MessageBus.Common.Models.Plugins.Operations
{
    /// <summary>A plugin asks which building part (room) holds one of its devices (024's GetBuildingPartIdRequest).</summary>
    public class GetBuildingPartIdRequest
    {
        public Guid DeviceId { get; set; }

        public Guid PluginId { get; set; }
    }

    public class GetBuildingPartIdResponse : BaseResponse
    {
        public string BuildingPartId { get; set; }
    }

    /// <summary>A plugin moves one of its devices from one room to another (024's MoveDeviceToRoomRequest).</summary>
    public class MoveDeviceToRoomRequest
    {
        public Guid DeviceId { get; set; }

        public Guid PluginId { get; set; }

        public string DestinationRoom { get; set; }

        public string SourceRoom { get; set; }
    }

    public class MoveDeviceToRoomResponse : BaseResponse
    {
    }
}
