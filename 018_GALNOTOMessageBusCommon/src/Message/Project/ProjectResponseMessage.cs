/*
 * Bus reply carrying a project that may be null, a RequestID Guid and an EventName string, under
 * the topic "ProjectResponseMessage". ToString uses fixed text plus an I18N.Language entry and
 * leaves out these field values.
 */
using System;

namespace GALNOTO.MessageBus.Common.Message.Project
{
    public class ProjectResponseMessage : BaseMessage
    {
        public const string MessageTopic = "ProjectResponseMessage";
        public override string Topic => nameof(ProjectResponseMessage);
        public KnxProject?  Project { get; set; }
        public Guid RequestID { get; set; }
        public string EventName { get; set; }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return string.Format($"{I18N.Language.Created} {"Project"} : {"project"}");
        }
    }
}
