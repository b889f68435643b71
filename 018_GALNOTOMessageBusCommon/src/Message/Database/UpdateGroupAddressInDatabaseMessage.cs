/*
 * Asks for one GroupAddressDTO within an integer ProjectId to be updated, with a RequestId
 * attached. ToString relies on GroupAddressDTO's own text; ProjectId 9 logs as "...; Project ID:
 * 9; GroupAddress: ...".
 */
using GALNOTO.MessageBus.Common.Models.Project;
using System;

namespace GALNOTO.MessageBus.Common.Message.Database
{
    public class UpdateGroupAddressInDatabaseMessage : BaseMessage
    {
        public const string MessageTopic = "UpdateGroupAddressInDatabaseMessage";

        public override string Topic => MessageTopic;

        public Guid RequestId { get; set; }

        public int ProjectId { get; set; }

        public GroupAddressDTO GroupAddress { get; set; }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return string.Format("{0}: REQUEST ID: {1}; Project ID: {2}; GroupAddress: {3}", this.Topic, this.RequestId, this.ProjectId, this.GroupAddress);
        }
    }
}
