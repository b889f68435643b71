namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST
{
    /// <summary>
    /// WebSocket Message Definition for RestoreProjects
    ///
    /// Websocket Method
    /// 	Event: project/restore
    /// 	Objekt: empty
    /// </summary>
    public class WebSocketRestoreProjectsModel : WebSocketModel
    {
        public WebSocketRestoreProjectsModel(string evnt) : base(evnt)
        {
        }
    }
}
