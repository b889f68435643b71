/*
 * Message with the topic CreateIndividualAddressInDatabaseMessage that carries a RequestId, a
 * project number and one IndividualAddressDTO. SerializeMessage passes the instance to
 * ObjectSerializer and returns its string.
 */
using System;
using GALNOTO.MessageBus.Common.Models.Project;

namespace GALNOTO.MessageBus.Common.Message.Database
{
    public class CreateIndividualAddressInDatabaseMessage : BaseMessage
    {
        public const string MessageTopic = "CreateIndividualAddressInDatabaseMessage";
        public override string Topic => MessageTopic;

        public Guid RequestId { get; set; }

        public int ProjectId { get; set; }
        
        public IndividualAddressDTO IndividualAddress { get; set; }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            // The address appears through its own ToString, and a null address leaves that part
            // empty.
            return $"Topic: {Topic}, RequestId: {RequestId}, ProjectId: {ProjectId}, IndividualAddress: {IndividualAddress}";
        }
    }
}
