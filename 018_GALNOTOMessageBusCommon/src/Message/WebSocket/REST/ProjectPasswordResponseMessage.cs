/*
 * Builds the reply that carries a project password back to the requester.
 */
using System;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST
{
    public class ProjectPasswordResponseMessage : WebSocketBaseMessage
    {
        public ProjectPasswordResponseMessage(string password, Guid requestId)
        {
            NameSpace = WebSocketNamespaces.ProjectPasswordResponse;
            // Reuses the PasswordRequest event name, puts the request Guid as text into ObjectId
            // and puts the password into Payload.
            Message = new WebSocketModel(WebSocketImportProjectEvents.PasswordRequest, requestId.ToString(), password);
        }
    }
}
