/*
 * Message with the topic GetAllProjectsFromDatabaseResponse that carries a RequestId and a
 * dictionary of ProjectModel objects keyed by int. It is serialized through ObjectSerializer.
 */
using System;
using System.Collections.Generic;
using GALNOTO.MessageBus.Common.Models.Project;

namespace GALNOTO.MessageBus.Common.Message.Database
{
    public class GetAllProjectsFromDatabaseResponse : BaseMessage
    {
        public const string MessageTopic = "GetAllProjectsFromDatabaseResponse";
        
        public override string Topic => MessageTopic;

        public Guid RequestId { get; set; }

        public IDictionary<int, ProjectModel> Projects { get; set; }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            // Joins only the dictionary's values with commas, so the int keys are left out.
            // Projects must be non-null when this runs.
            return $"Topic: {Topic}, RequestId: {RequestId}, Projects: {string.Join(",", Projects.Values)}";
        }
    }
}
