/*
 * Asks for the stored user settings. It carries nothing but a RequestId, the same field the
 * response type also has. ToString renders the topic and that id for logs.
 */
using System;

namespace GALNOTO.MessageBus.Common.Message.Database
{
    public class LoadUserSettingsFromDatabaseMessage : BaseMessage
    {
        public const string MessageTopic = "LoadUserSettingsFromDatabaseMessage";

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
