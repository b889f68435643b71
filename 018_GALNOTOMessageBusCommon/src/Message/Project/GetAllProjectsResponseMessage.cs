/*
 * Bus reply carrying the project list, whose entries may be null, under the topic
 * "GetAllProjectsResponseMessage". Projects has no initializer, so it stays null until assigned.
 */
using System.Collections.Generic;

namespace GALNOTO.MessageBus.Common.Message.Project
{
    public class GetAllProjectsResponseMessage : BaseMessage
    {
        public const string MessageTopic = "GetAllProjectsResponseMessage";

        public override string Topic
        {
            get { return nameof(GetAllProjectsResponseMessage); }
        }

        public List<KnxProject?> Projects { get; set; }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            // Returns fixed text from I18N.Language whatever the list holds.
            return I18N.Language.GetAllProjects;
        }
    }
}
