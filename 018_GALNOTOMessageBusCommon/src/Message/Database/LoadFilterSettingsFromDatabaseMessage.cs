/*
 * Requests the stored filter settings. Only a RequestId travels with it, and ToString prints the
 * topic followed by that id for logging.
 */
namespace GALNOTO.MessageBus.Common.Message.Database
{
    public class LoadFilterSettingsFromDatabaseMessage : BaseMessage
    {
        public const string MessageTopic = "LoadFilterSettingsFromDatabaseMessage";
        public override string Topic => MessageTopic;
        public System.Guid RequestId { get; set; }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return string.Format("{0}: REQUEST ID: {1}", Topic, RequestId);
        }
    }
}
