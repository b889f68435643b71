/*
 * Carries only a RequestId under its own topic. No settings data travels with it, and ToString
 * prints the topic and that id.
 */
using System;

namespace GALNOTO.MessageBus.Common.Message.Database
{
    public class StoreUserSettingsInDatabaseResponse : BaseMessage
    {
        public const string MessageTopic = "StoreUserSettingsInDatabaseResponse";

        public override string Topic => MessageTopic;

        public Guid RequestId { get; set; }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return string.Format("{0}: REQUEST ID: {1}", this.Topic, this.RequestId);
        }
    }
}
