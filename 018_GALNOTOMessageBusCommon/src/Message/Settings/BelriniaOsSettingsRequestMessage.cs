namespace GALNOTO.MessageBus.Common.Message.Settings
{
    /// <summary>
    /// Request with no data; the topic alone signals it.
    /// </summary>
    public class BelriniaOsSettingsRequestMessage : BaseMessage
    {
        public const string MessageTopic = "BelriniaOsSettingsRequest";

        public override string Topic
        {
            // The Topic is the class name and differs from MessageTopic, which lacks the "Message"
            // suffix, so a subscriber using the constant would not match.
            get { return nameof(BelriniaOsSettingsRequestMessage); }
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
