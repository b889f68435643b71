/*
 * Message with the topic CreateGroupAddressWithRangeInDatabaseMessage that carries a RequestId, a
 * project number and one GroupRangeDTO. SerializeMessage passes the whole instance to
 * ObjectSerializer.
 */
using System;
using GALNOTO.MessageBus.Common.Models.Project;

namespace GALNOTO.MessageBus.Common.Message.Database
{
    public class CreateGroupAddressWithRangeInDatabaseMessage : BaseMessage
    {
        public const string MessageTopic = "CreateGroupAddressWithRangeInDatabaseMessage";
        public override string Topic => MessageTopic;

        public Guid RequestId { get; set; }

        public int ProjectId { get; set; }
        
        public GroupRangeDTO GroupRange { get; set; }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            // GroupRange is shown through its own ToString, and a null range prints as empty text.
            return $"Topic: {Topic}, RequestId: {RequestId}, ProjectId: {ProjectId}, GroupRange: {GroupRange}";
        }
    }
}
