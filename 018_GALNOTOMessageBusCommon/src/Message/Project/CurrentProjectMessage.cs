/*
 * Bus message that carries the current project, which may be null, under the topic
 * "CurrentProjectMessage". The Topic getter uses nameof, which yields the same text as
 * MessageTopic.
 */
namespace GALNOTO.MessageBus.Common.Message.Project
{
    public class CurrentProjectMessage : BaseMessage
    {
        public const string MessageTopic = "CurrentProjectMessage";

        public override string Topic
        {
            get { return nameof(CurrentProjectMessage); }
        }

        public KnxProject? Project { get; set; }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            // Returns the fixed text "CurrentProjectMessage current" and includes no project data.
            return string.Format($"{nameof(CurrentProjectMessage)} {"current"}");
        }
    }
}
