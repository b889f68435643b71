/*
 * Bus message that names, by numeric ID, the project to make current, sent under the topic
 * "SetCurrentProjectMessage". ToString returns fixed text with a trailing space and leaves out the
 * ID.
 */
namespace GALNOTO.MessageBus.Common.Message.Project
{
    public class SetCurrentProjectMessage : BaseMessage
    {
        public const string MessageTopic = "SetCurrentProjectMessage";

        public override string Topic
        {
            get { return nameof(SetCurrentProjectMessage); }
        }

        public long ID { get; set; }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return string.Format($"{nameof(SetCurrentProjectMessage)} {"current"} ");
        }
    }
}
