/*
 * Asks for a FilterModel to be updated, with a RequestId attached. It has the same fields and log
 * format as StoreFilterSettingsInDatabaseMessage, so only the class and its topic string tell the
 * two apart.
 */
using GALNOTO.MessageBus.Common.Models.FilterSettings;
using System;

namespace GALNOTO.MessageBus.Common.Message.Database
{
    public class UpdateFilterSettingsInDatabase : BaseMessage
    {
        public const string MessageTopic = "UpdateFilterSettingsInDatabase";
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
