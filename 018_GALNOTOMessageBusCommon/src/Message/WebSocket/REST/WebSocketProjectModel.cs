using GALNOTO.MessageBus.Common.Models.Project;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST
{
    /// <summary>
    /// WebSocket Message Definition for Projects
    ///
    /// Websocket Method
    /// 	Event: projects/created
    /// 	Objekt: project
    ///
    /// 	Event: projects/updated
    /// 	Objekt: project
    ///
    /// 	Event: projects/removed
    /// 	Objekt: id (Long)
    ///
    /// 	Event: projects/startSetup - To trigger the initial setup guid with a fresh empty project
    /// </summary>
    public class WebSocketProjectModel : WebSocketModel
    {
        /// <summary>
        /// Sends a view of the project rather than the model itself.
        /// </summary>
        public ProjectViewModel Project { get; set; }

        /// <summary>
        /// project must not be null; its Id becomes ObjectId.
        /// </summary>
        public WebSocketProjectModel(string evnt, ProjectModel project)
            : base(evnt, project.Id)
        {
            Project = new ProjectViewModel(project);
        }
    }
}
