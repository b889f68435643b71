/*
 * Message with the topic ImportedProjectMessage that carries one ProjectModel. SerializeMessage
 * uses ObjectSerializer, and ToString passes on the base class output unchanged.
 */
using GALNOTO.MessageBus.Common.Models.Project;

namespace GALNOTO.MessageBus.Common.Message.IoTBridge
{
    public class ImportedProjectMessage : BaseMessage
    {
        public const string MessageTopic = "ImportedProjectMessage";

        public override string Topic => MessageTopic;

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString() { return base.ToString(); }

        public ProjectModel Project { get; set; }
    }
}
