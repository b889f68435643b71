/*
 * Bus message carrying a project that may be null and a RequestID Guid under the topic
 * "UpdateProjectMessage". ToString returns one fixed sentence whatever the project holds.
 */
using System;

namespace GALNOTO.MessageBus.Common.Message.Project
{
    public class UpdateProjectMessage : BaseMessage
    {
        public const string MessageTopic = "UpdateProjectMessage";
        public override string Topic => nameof(UpdateProjectMessage);
        public KnxProject? Project { get; set; }
        public Guid RequestID { get; set; }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return $"Project successfully updated: {"project"}";
        }
    }
}
