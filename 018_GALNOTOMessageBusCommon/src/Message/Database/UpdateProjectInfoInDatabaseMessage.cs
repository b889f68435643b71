/*
 * Carries a ProjectModel and a RequestId under its own topic. It matches
 * UpdateProjectInDatabaseMessage field for field, so a receiver can tell the two apart only by
 * type or topic.
 */
using System;
using GALNOTO.MessageBus.Common.Models.Project;

namespace GALNOTO.MessageBus.Common.Message.Database
{
    public class UpdateProjectInfoInDatabaseMessage : BaseMessage
    {
        public const string MessageTopic = "UpdateProjectInfoInDatabaseMessage";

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
