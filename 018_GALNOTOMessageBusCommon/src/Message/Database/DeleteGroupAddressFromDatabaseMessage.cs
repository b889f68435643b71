/*
 * Message with the topic DeleteGroupAddressFromDatabaseMessage that carries a RequestId, a project
 * number and a group address held as a string. Serialization goes through ObjectSerializer.
 */
namespace GALNOTO.MessageBus.Common.Message.Database
{
    using System;
    using System.Runtime.CompilerServices;

    public class DeleteGroupAddressFromDatabaseMessage : BaseMessage
    {
        public const string MessageTopic = "DeleteGroupAddressFromDatabaseMessage";

        public override string Topic => MessageTopic;

        public Guid   RequestId { get; set; }

        public int    ProjectId { get; set; }
        /// <summary>
        /// The group address travels as free text, and nothing here checks its format.
        /// </summary>
        public string address   { get; set; }

        public override string SerializeMessage() { return ObjectSerializer.SerializeObject(this); }

        public override string ToString() { return $"Topic: {Topic}, RequestId: {RequestId}, ProjectId: {ProjectId},  address: {address}"; }
    }
}
