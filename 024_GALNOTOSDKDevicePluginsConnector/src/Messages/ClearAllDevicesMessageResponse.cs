/*
 * Builds a clearAllDevicesResponse event on events.bus.plugin that carries no payload. Its
 * ObjectId is the id of the request it answers.
 */
namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
    public class ClearAllDevicesMessageResponse : YouviWebSocketMessage
    {
        public ClearAllDevicesMessageResponse(Guid requestId)
        {
            this.ObjectId = requestId;
            this.Event = "clearAllDevicesResponse";
            this.NameSpace = "events.bus.plugin";
        }
    }
}
