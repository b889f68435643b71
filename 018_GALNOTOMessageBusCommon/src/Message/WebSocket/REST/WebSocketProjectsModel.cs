/*
 * Carries a list of projects as view models under one event.
 */
using System.Collections.Generic;
using System.Linq;
using GALNOTO.MessageBus.Common.Models.Project;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST
{
    public class WebSocketProjectsModel : WebSocketModel
    {

        public List<ProjectViewModel> Projects { get; set; }

        /// <summary>
        /// Calls the event-only base constructor, so ObjectId stays null and is omitted from JSON.
        /// </summary>
        public WebSocketProjectsModel(string evnt, List<ProjectModel> projects) : base(evnt)
        {
            // Each ProjectModel becomes a new ProjectViewModel. A null list makes Select throw
            // ArgumentNullException, and an empty list gives an empty Projects list.
            Projects = projects.Select(x => new ProjectViewModel(x)).ToList();
        }
    }
}
