/*
 * Message with the topic RequestCurrentProjectMessage that has no fields of its own. It serializes
 * through ObjectSerializer and reuses the base ToString.
 */
using GALNOTO.MessageBus.Common.Message.Database;

namespace GALNOTO.MessageBus.Common.Message.IoTBridge
{
    public class RequestCurrentProjectMessage : BaseMessage
    {
        public const string MessageTopic = "RequestCurrentProjectMessage";

        public override string Topic => MessageTopic;

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString() { return base.ToString(); }
    }
}
