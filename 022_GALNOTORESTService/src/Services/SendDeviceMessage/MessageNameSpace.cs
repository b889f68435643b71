using GALNOTO.REST.Service.Services.WebSocket;

namespace GALNOTO.REST.Service.Services.SendDeviceMessage
{
    /// <summary>
    /// Hub namespaces of messages sent to client devices: panels listen on the panel device channel.
    /// </summary>
    public static class MessageNameSpace
    {
        public const string DeviceEngineering = WebSocketChannels.PanelDevicesChannel;
    }
}
