/*
 * A command with no data on the "CloseConnection" topic. SerializeMessage passes the instance to
 * ObjectSerializer and returns its string, and ToString gives only the class name.
 */
namespace GALNOTO.MessageBus.Common.Message.KnxConnection
{
    public class CloseConnectionMessage : BaseMessage
    {
        public const string MessageTopic = "CloseConnection";
        public override string Topic => "CloseConnection";

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return "CloseConnectionMessage";
        }
    }
}
