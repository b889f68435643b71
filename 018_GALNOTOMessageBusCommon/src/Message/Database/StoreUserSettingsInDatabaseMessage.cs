/*
 * Asks for a UserSettingsModel to be saved with a RequestId. Its log line starts with the topic
 * and separates fields with commas. A null UserSettings prints as an empty string through
 * string.Format.
 */
using GALNOTO.MessageBus.Common.Models.UserSettings;
using System;


namespace GALNOTO.MessageBus.Common.Message.Database
{
    public class StoreUserSettingsInDatabaseMessage : BaseMessage
    {
        public const string MessageTopic = "StoreUserSettingsInDatabaseMessage";

        public override string Topic => MessageTopic;

        public Guid RequestId { get; set; }

        public UserSettingsModel UserSettings { get; set; }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return string.Format("{0}: REQUEST ID: {1}, UserSettings: {2}", this.Topic, this.RequestId, this.UserSettings);
        }
    }
}
