/*
 * Defines a Visu activity that wraps a command object (an EVisuAction with an optional parameter
 * and widget id) plus a ClientId.
 */
using GALNOTO.MessageBus.Common.Models;

namespace GALNOTO.Logic.Service.Model.Activities
{
    public class VisuActionCommandDTO
    {
        public EVisuAction Action { get; set; }
        /// <summary>
        /// Both optional fields start null, so a command needs only Action set.
        /// </summary>
        public string Parameter { get; set; } = null;
        public string WidgetId { get; set; } = null;
    }

    public class VisuActionDTO : ActivityDTO
    {
        /// <summary>
        /// Starts null, so a new instance has no command until one is assigned.
        /// </summary>
        public VisuActionCommandDTO ActionCommand { get; set; } = null;
        public string ClientId { get; set; } = null;
    }
}
