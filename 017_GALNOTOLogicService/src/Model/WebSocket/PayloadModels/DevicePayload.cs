using GALNOTO.Logic.Domain.Model.SmartHome.Devices;

namespace GALNOTO.Logic.Service.Model.WebSocket.PayloadModels;

/// <summary>
/// The device action
/// </summary>
public enum EDeviceAction
{
    /// <summary>
    /// The kind of change a device websocket message reports.
    /// </summary>
    DeviceCreated,
    DeviceUpdated,
    DeviceRemoved,
    DeviceAddedToRoom,
    DeviceRemovedFromRoom,
    DeviceMovedToRoom,
    /// <summary>
    /// Only a device property changed, not the device itself or its room.
    /// </summary>
    PropertyUpdated,
}

/// <summary>
/// The device
/// </summary>
public class DevicePayload
{
    /// <summary>
    /// The youvi device
    /// </summary>
    public SmartHomeDevice Device { get; set; } = null!;

    /// <summary>
    /// The device action
    /// </summary>
    public EDeviceAction DeviceAction { get; set; }
}
