/*
 * Carries the reply to the all-tasks request: a RequestId with the same field shape as the
 * request's, and the TaskDTO list in Tasks.
 */
using System;
using System.Collections.Generic;
using GALNOTO.MessageBus.Common.Models.ScheduledTask;

namespace GALNOTO.MessageBus.Common.Message.Database
{
    public class GetAllTasksFromDatabaseResponse : BaseMessage
    {
        public const string MessageTopic = "GetAllTasksFromDatabaseResponse";
        public override string Topic => MessageTopic;

        public System.Guid RequestId { get; set; }

        public IList<TaskDTO> Tasks { get; set; }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            // Tasks must be set before this runs, because string.Join throws on a null sequence.
            // Each task is rendered through its own ToString and joined with ", ".
            return string.Format("{0}: REQUEST ID: {1}; Tasks: {2}", this.Topic, this.RequestId, string.Join(", ", Tasks));
        }
    }
}
