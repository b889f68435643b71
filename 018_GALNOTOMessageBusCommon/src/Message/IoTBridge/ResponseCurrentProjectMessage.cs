/*
 * Message with the topic ResponseCurrentProjectMessage that carries one ProjectInfo, which is a
 * project number with its device list. ToString reuses the base output, and SerializeMessage uses
 * ObjectSerializer.
 */
using GALNOTO.MessageBus.Common.Message.IoTBridge.MessageModel;

namespace GALNOTO.MessageBus.Common.Message.IoTBridge
{
    public class ResponseCurrentProjectMessage : BaseMessage
    {
        public const string MessageTopic = "ResponseCurrentProjectMessage";

        public override string Topic => MessageTopic;

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString() { return base.ToString(); }

        public ProjectInfo Project { get; set; }
    }
}
