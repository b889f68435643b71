namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins
{
    /// <summary>
    /// Fresh ObjectId lets the reply be matched; no payload.
    /// </summary>
    public class ClearAllDevicesRequest: PluginWebSocketMessage
    {
        public ClearAllDevicesRequest()
        {
            NameSpace = "plugin_clear_devices";
            Event = "request";
            ObjectId = System.Guid.NewGuid();
        }
    }
}
