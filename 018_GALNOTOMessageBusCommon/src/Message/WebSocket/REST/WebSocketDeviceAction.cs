/*
 * Device change actions sent over the REST web socket. Every member has its own value, so
 * near-synonyms such as Update and UpdateDevice, or Add and AddDevice, never compare equal.
 */
namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST
{
    public enum WebSocketDeviceAction
    {
        DeviceCreated,
        DeviceUpdated,
        DeviceRemoved,
        DeviceAddedToRoom,
        DeviceRemovedFromRoom,
        DeviceMovedToRoom,
        PropertyUpdated,
        // actions 022's SmartHomeDevicesService sends
        ToRoomWithId,
        CreateNewOnDevice,
        ChangedEnabledStatus,
        Move,
        MoveInSameLocation,
        Delete,
        Replace,
        Add,
        AddDevice,
        Update,
        UpdateDevice
    }
}
