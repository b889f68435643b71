/*
 * Bus message that carries a RequestId and a UserSettingsModel under a fixed topic;
 * SerializeMessage hands the whole instance to ObjectSerializer, and ToString gives a one-line
 * summary.
 */
using System;

namespace GALNOTO.MessageBus.Common.Message.Database
{
    public class UpdateUserSettingsInDatabaseMessage : BaseMessage
    {
        public const string MessageTopic = "UpdateUserSettingsInDatabaseMessage";

        /// <summary>
        /// Get this message topic of NetMq
        /// </summary>
        public override string Topic => MessageTopic;

        public Guid RequestId { get; set; }

        public Common.Models.UserSettings.UserSettingsModel UserSettings { get; set; }
        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            // UserSettings is formatted through its own ToString, so the summary shows whatever
            // that model returns.
            return String.Format("Topic: {0} | RequestId: {1} | UserSettings: {2}", Topic, RequestId, UserSettings);
        }
    }
}
