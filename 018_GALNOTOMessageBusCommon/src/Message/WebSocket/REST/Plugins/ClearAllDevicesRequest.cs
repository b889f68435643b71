/*
 * A payload-free "clearAllDevicesRequest" event in the "events.bus.plugin" namespace, with a fresh
 * Guid as ObjectId.
 */
namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins
{
    public class ClearAllDevicesRequest: PluginWebSocketMessage
    {
        public ClearAllDevicesRequest()
        {
            NameSpace = "events.bus.plugin";
            Event = "clearAllDevicesRequest";
            ObjectId = System.Guid.NewGuid();
        }
    }
}
