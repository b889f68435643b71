/*
 * Defines the web-socket message envelope with a namespace, an event name and an object id. The
 * generic subclass adds a typed Payload.
 */
namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
    public class YouviWebSocketMessage
    {
        public string NameSpace { get; set; }
        public string Event { get; set; }
        public Guid ObjectId { get; set; }
    }

    public class YouviWebSocketMessage<T> : YouviWebSocketMessage
    {
        public T Payload { get; set; }
    }
}
