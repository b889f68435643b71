/*
 * Builds a web-socket reply that carries a project password together with the id of the request it
 * answers.
 */
using TaldaLor.SystemConfiguration.App.Models;
using System;

namespace TaldaLor.SystemConfiguration.App.Message
{
    public class ProjectPasswordResponseMessage : WebSocketBaseMessage
    {
        public ProjectPasswordResponseMessage(string password, Guid requestId) : base()
        {
            NameSpace = "events.bus.project";
            // The Guid becomes its default hyphenated 36-character text, which is passed along
            // with the "passwordResponse" name and the password.
            Message = new WebSocketModel("passwordResponse", requestId.ToString(), password);
        }
    }
}
