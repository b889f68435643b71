/*
 * Message with no payload, only the topic Heartbeat. SerializeMessage goes through
 * ObjectSerializer, and ToString prints the class name.
 */
namespace GALNOTO.MessageBus.Common.Message.Internal
{
    public class HeartbeatMessage : BaseMessage
    {
        public const string MessageTopic = "Heartbeat";

        public override string Topic => MessageTopic;

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString() { return $"Topic: {nameof(HeartbeatMessage)}"; }
    }
}
