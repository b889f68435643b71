/*
 * Payload-free bus message asking for the list of all projects. Its topic, MessageTopic and
 * ToString text all equal the class name, and serialization passes the instance to
 * ObjectSerializer.
 */
namespace GALNOTO.MessageBus.Common.Message.Project
{
    public class GetAllProjectsRequestMessage : BaseMessage
    {
        public const string MessageTopic = "GetAllProjectsRequestMessage";

        public override string Topic
        {
            get { return nameof(GetAllProjectsRequestMessage); }
        }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return string.Format(nameof(GetAllProjectsRequestMessage));
        }
    }
}
