/*
 * Defines the bus request for all stored scheduled tasks. It carries only a RequestId. Topic
 * returns the MessageTopic constant, so code holding the type and code holding an instance see the
 * same string.
 */
using System;
using GALNOTO.MessageBus.Common.Models.ScheduledTask;

namespace GALNOTO.MessageBus.Common.Message.Database
{
    public class GetAllTasksFromDatabaseMessage : BaseMessage
    {
        public const string MessageTopic = "GetAllTasksFromDatabaseMessage";
        public override string Topic => MessageTopic;

        public System.Guid RequestId { get; set; }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return string.Format("{0}:REQUEST ID: {1}", this.Topic, this.RequestId);
        }
    }
}
