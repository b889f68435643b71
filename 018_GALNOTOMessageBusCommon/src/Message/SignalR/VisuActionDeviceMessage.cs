/*
 * Device message naming an EVisuAction, with an optional widget id and parameter string.
 */
using GALNOTO.MessageBus.Common.Models;

namespace GALNOTO.MessageBus.Common.Message.SignalR
{
    public class VisuActionDeviceMessage : BaseDeviceMessage
    {
        public EVisuAction ActionType { get; set; }
        public string? WidgetId { get; set; }
        public string? Parameter { get; set; }
    }
}
