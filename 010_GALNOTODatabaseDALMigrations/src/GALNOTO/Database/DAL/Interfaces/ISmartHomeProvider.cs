/*
 * Declares edits to smart-home devices, building parts and group functions. Most device calls take
 * a string device id plus an int project id. Building parts are passed either as EpdBuildingPart
 * objects or as string ids, and widgets are keyed by EDeviceType.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.GroupFunction;

namespace GALNOTO.Database.DAL.Interfaces
{
    public interface ISmartHomeProvider
    {
        void UpdateSmartHomeDeviceName(string deviceId, int projectId, string name);
        void SetSmartHomeDeviceEnableStatus(string deviceId,  bool enabled);
        /// <summary>
        /// Removal takes a Guid, while the other device calls take the device id as a string.
        /// </summary>
        void RemoveSmartHomeDevice(System.Guid guid);
        void UpdateSmartHomeBuildingPart(int projectId, EpdBuildingPart buildingPart);
        /// <summary>
        /// Takes both the source and the destination room ids, so the caller must already know
        /// which room holds the device.
        /// </summary>
        void MoveSmartHomeDevice(int projectId, string deviceId, string sourceRoomId, string destinationRoomId);
        void AddSmartHomeDeviceToRoom(int projectId, string deviceId, string roomId);
        void RemoveSmartHomeDeviceFromRoom(int projectId, string deviceId, string roomId);
        void EnableWidget(EDeviceType deviceType, bool enable);
        bool WidgetExists(EDeviceType deviceType);
        bool IsWidgetEnabled(EDeviceType deviceType);
        void SaveDevice(SmartHomeDevice device, int projectId);
        void UpdateDevice(SmartHomeDevice updatedDevice);
        void SaveBuildingPart(EpdBuildingPart newBuildingPart, EpdBuildingPart parentBuildingPart, int projectId);
        void SaveGroupFunction(GroupFunction addedGroupFunction, int currentProjectId);
        void UpdateGroupFunction(GroupFunction modifiedGroupFunction, int currentProjectId);
        void RemoveBuildingPart(string buildingPartId);
        void MoveRoom(EpdBuildingPart room, EpdBuildingPart sourceFloor, EpdBuildingPart destinationFloor);
    }
}
