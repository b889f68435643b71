/*
 * Bus response carrying only a RequestId under its own fixed topic, serialized and summarized like
 * the request message but with no settings payload.
 */
using System;

namespace GALNOTO.MessageBus.Common.Message.Database
{
    public class UpdateUserSettingsInDatabaseResponse : BaseMessage
    {
        /// <summary>
        /// As a const, the topic can be read without an instance.
        /// </summary>
        public const string MessageTopic = "UpdateUserSettingsInDatabaseResponse";

        /// <summary>
        /// Get this message topic of NetMq
        /// </summary>
        public override string Topic => MessageTopic;

        public Guid RequestId { get; set; }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return String.Format("Topic: {0} | RequestId: {1}", Topic, RequestId);
        }
    }
}
