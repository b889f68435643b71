/*
 * Asks for a full ProjectModel to be updated, with a RequestId attached. It has the same fields
 * and log format as UpdateProjectInfoInDatabaseMessage, so only the class and topic string
 * distinguish them.
 */
using System;
using GALNOTO.MessageBus.Common.Models.Project;

namespace GALNOTO.MessageBus.Common.Message.Database
{
    public class UpdateProjectInDatabaseMessage : BaseMessage
    {
        public const string MessageTopic = "UpdateProjectInDatabaseMessage";

        public override string Topic => MessageTopic;

        public ProjectModel Project { get; set; }

        public Guid RequestId { get; set; }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return string.Format("{0}: Project: {1}; REQUEST ID: {2}",
                this.Topic, this.Project, this.RequestId);
        }
    }
}
