/*
 * Carries a UserSettingsModel together with a RequestId, sent under its own topic constant.
 */
using System;
using GALNOTO.MessageBus.Common.Models.UserSettings;

namespace GALNOTO.MessageBus.Common.Message.Database
{
    public class LoadUserSettingsFromDatabaseResponse : BaseMessage
    {
        public const string MessageTopic = "LoadUserSettingsFromDatabaseResponse";

        public override string Topic => MessageTopic;

        public Guid RequestId { get; set; }

        public UserSettingsModel UserSettings { get; set; }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            // Unlike most messages here, this log line omits the topic. A null UserSettings prints
            // as empty, because string.Format renders null arguments that way.
            return string.Format("REQUEST ID: {0}, UserSettings: {1}", this.RequestId, this.UserSettings);
        }
    }
}
