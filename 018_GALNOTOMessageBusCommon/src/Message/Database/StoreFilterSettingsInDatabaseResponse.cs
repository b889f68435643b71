/*
 * Carries an integer FilterSettingsId alongside a RequestId under its own topic. The interpolated
 * ToString logs the request id, the settings id and then the topic, ending with a space.
 */
using System;

namespace GALNOTO.MessageBus.Common.Message.Database
{
    public class StoreFilterSettingsInDatabaseResponse : BaseMessage
    {
        public const string MessageTopic = "StoreFilterSettingsInDatabaseResponse";

        public Guid RequestId { get; set; }

        public int FilterSettingsId { get; set; }

        public override string Topic => MessageTopic;

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return $"ReqId: {this.RequestId}, FilterSettingsId: {this.FilterSettingsId}, Topic: {this.Topic} ";

        }

    }
}
