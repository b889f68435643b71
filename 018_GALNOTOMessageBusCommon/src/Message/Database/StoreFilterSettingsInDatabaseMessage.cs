/*
 * Asks for a FilterModel to be stored, with a RequestId attached. ToString relies on FilterModel's
 * own ToString. A null FilterSettings prints as an empty value, and the output ends with a space
 * after the topic.
 */
using GALNOTO.MessageBus.Common.Models.FilterSettings;
using System;

namespace GALNOTO.MessageBus.Common.Message.Database
{
    public class StoreFilterSettingsInDatabaseMessage : BaseMessage
    {
        public const string MessageTopic = "StoreFilterSettingsInDatabaseMessage";
        public Guid RequestId { get; set; }

        public FilterModel FilterSettings { get; set; }

        public override string Topic => MessageTopic;

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return $"ReqId: {this.RequestId}, FilterSettings: {this.FilterSettings}, Topic: {this.Topic} ";

        }

    }
}
