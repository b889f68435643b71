/*
 * Disposable contract for the smart home model. Devices are added, updated and removed by Guid,
 * and they can be placed in rooms, moved between rooms, enabled and disabled. Building parts form
 * a hierarchy that can be searched, created under a parent, updated, deleted, and moved between
 * floors. Plugin devices can be subscribed to value changes asynchronously.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices;

namespace GALNOTO.REST.Service.Services.SmartHomeDevices
{
    public interface ISmartHomeDevicesService : IDisposable
    {
        Task AddDevice(SmartHomeDevice device);
        Task<SmartHomeDevice> UpdateDevice(Guid deviceId, SmartHomeDevice newDevice);
        SmartHomeDevice RemoveDevice(Guid deviceId);
        /// <summary>
        /// Takes a starting building part as well as the room id, unlike FindBuildingPart, which
        /// takes only an id.
        /// </summary>
        EpdBuildingPart FindRoom(EpdBuildingPart buildingPart, string roomId);
        void CreateBuildingPart(EpdBuildingPart newBuildingPart, EpdBuildingPart parentBuildingPart);
        /// <summary>
        /// editByUser defaults to true, so a caller must pass false explicitly for other updates.
        /// </summary>
        void UpdateBuildingPart(EpdBuildingPart buildingPart, bool editByUser = true);
        void DeleteBuildingPart(EpdBuildingPart buildingPart);
        /// <summary>
        /// Both rooms are passed by the caller rather than looked up; the bool reports the outcome.
        /// </summary>
        bool MoveDevice(Guid deviceId, EpdBuildingPart sourceRoom, EpdBuildingPart destinationRoom);
        /// <summary>
        /// updateGroupFunctions has no default, so every caller must choose it.
        /// </summary>
        void AddDeviceToRoom(SmartHomeDevice device, EpdBuildingPart room, bool updateGroupFunctions);
        bool IsWidgetEnabled(EDeviceType deviceType);
        bool MoveRoom(EpdBuildingPart room, EpdBuildingPart sourceFloor, EpdBuildingPart destinationFloor);
        EpdBuildingPart FindBuildingPart(string buildingPartId);

        Task SubscribePluginDeviceToValueChanged(PluginDevice device);
        void EnableDevice(SmartHomeDevice device);
        void DisableDevice(SmartHomeDevice device);
    }
}
