namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices
{
    /// <summary>Logical types of an ETS object a device datapoint comes from.</summary>
    public enum ELogicalDeviceObjectTypes
    {
        Undefined,
        /// <summary>The object names the room the device belongs to.</summary>
        RoomAssignment
    }
}
