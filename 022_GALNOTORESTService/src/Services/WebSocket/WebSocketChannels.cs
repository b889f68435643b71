namespace GALNOTO.REST.Service.Services.WebSocket
{
    // Channel names (the message's NameSpace) the smart-home devices service sends on; they are
    // declared in no file of the repository, so each value is its name, in the form of the
    // channels the service names as text ("DEVICES_CHANGED", "DEVICE_MOVED").

    /// <summary>Channel of device changes (moves, room assignment, enabled status).</summary>
    public static class WebSocketChannel
    {
        public static readonly string DEVICE_CHANGED = "DEVICE_CHANGED";
    }

    /// <summary>Channel of group function changes.</summary>
    public static class WebSocketTypes
    {
        public static readonly string Device = "Device";
    }

    /// <summary>Channel of an updated device.</summary>
    public static class WebSocketMethods
    {
        public static readonly string HandledDeviceMessage = "HandledDeviceMessage";
    }
}
