namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
    /// <summary>
    /// A reply with no payload. Its meaning rests on the event name and the echoed request id.
    /// </summary>
    public class ClearAllDevicesMessageResponse : GalnotoWebSocketMessage
    {
        public ClearAllDevicesMessageResponse(Guid requestId)
        {
            // The caller must pass the id of the request being answered.
            this.ObjectId = requestId;
            this.Event = "Event.Plugins.Message.ClearAllDevicesResponse";
            this.NameSpace = "EventBus.Plugins";
        }
    }
}
