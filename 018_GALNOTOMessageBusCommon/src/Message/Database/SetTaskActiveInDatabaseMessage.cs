/*
 * Sets a stored task's active flag. TaskId names the task as a string and IsActive gives the
 * wanted state; a bool left unassigned defaults to false, so an unset message sends false.
 */
using System;

namespace GALNOTO.MessageBus.Common.Message.Database
{
    public class SetTaskActiveInDatabaseMessage : BaseMessage
    {
        public const string MessageTopic = "SetTaskActiveInDatabaseMessage";

        public override string Topic => MessageTopic;

        public Guid RequestId { get; set; }

        public bool IsActive { get; set; }

        public string TaskId { get; set; }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return string.Format("{0}: REQUEST ID: {1}; IsActive: {2}; TaskId: {3} ", this.Topic, this.RequestId, IsActive, TaskId);
        }
    }
}
