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
        Value
    }
}
