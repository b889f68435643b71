/*
 * Message with no payload beyond its topic, DatabaseInitialHandshakeMessage. It defines no
 * ToString of its own, so it inherits one.
 */
namespace GALNOTO.MessageBus.Common.Message.Database
{
    public class DatabaseInitialHandshakeMessage : BaseMessage
    {
        public const string MessageTopic = "DatabaseInitialHandshakeMessage";

        public override string Topic => MessageTopic;


        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }
    }
}
