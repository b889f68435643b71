/*
 * Payload-free bus message asking for the system settings. Topic returns the MessageTopic
 * constant, and ToString returns the class name.
 */
namespace GALNOTO.MessageBus.Common.Message.Settings
{
    public class BelriniaOsSettingsRequestMessage : BaseMessage
    {
        public const string MessageTopic = "BelriniaOsSettingsRequest";

        public override string Topic
        {
            get { return MessageTopic; }
        }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return nameof(BelriniaOsSettingsRequestMessage);
        }
    }
}
