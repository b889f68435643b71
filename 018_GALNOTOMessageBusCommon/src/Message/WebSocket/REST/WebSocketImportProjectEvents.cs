/*
 * Holds the event-name strings for project import traffic. ProjectPasswordResponseMessage uses
 * PasswordRequest as its event name.
 */
namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST
{
    public static class WebSocketImportProjectEvents
    {
        public static readonly string PasswordRequest = "project/import/password/request";

        public static readonly string UpdateProjectRequest = "update/project/request";

        public static readonly string ETSParsingRequest = "etsparsing/request";
    }
}
