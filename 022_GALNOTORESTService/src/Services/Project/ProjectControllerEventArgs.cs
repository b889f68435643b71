using System;
using GALNOTO.MessageBus.Common;
using GALNOTO.MessageBus.Common.Message;
using GALNOTO.MessageBus.Common.Message.Project;

namespace GALNOTO.REST.Service.Services.Project
{
    /// <summary>
    /// Class for event args, when a request for a project was sent
    /// </summary>
    public class PojectRequestEventArgs : EventArgs
    {
        /// <summary>
        /// The requested project
        /// </summary>
        public KnxProject Project { get; set; }

        /// <summary>
        /// The assocciated request id
        /// </summary>
        public Guid RequestID { get; set; }
    }

    /// <summary>
    /// Event data for a request to delete a project, pairing the project number with the identifier
    /// of the request it answers.
    /// </summary>
    public class DeleteProjectEventArgs : EventArgs
    {
        public long ProjectID { get; set; }

        /// <summary>
        /// Identifies the delete request this event belongs to.
        /// </summary>
        public Guid RequestID { get; set; }
    }

}
