/*
 * Asks for one TaskDTO to be stored under an integer ProjectId, with a RequestId attached.
 * ToString includes the task's own text; for example, project 5 logs as "...; ProjectId: 5; Task:
 * ...".
 */
using GALNOTO.MessageBus.Common.Models.ScheduledTask;
using System;

namespace GALNOTO.MessageBus.Common.Message.Database
{
    public class StoreTaskInDatabaseMessage : BaseMessage
    {
        public const string MessageTopic = "StoreTaskInDatabaseMessage";

        public override string Topic => MessageTopic;

        public Guid RequestId { get; set; }

        public int ProjectId { get; set; }

        public TaskDTO Task { get; set; }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return string.Format("{0}: REQUEST ID: {1}; ProjectId: {2}; Task: {3}", this.Topic, this.RequestId, this.ProjectId, this.Task);
        }
    }
}
