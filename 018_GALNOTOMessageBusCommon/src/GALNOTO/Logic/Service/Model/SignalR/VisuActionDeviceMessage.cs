/*
 * Extends the base device message with an EVisuAction value, a widget id string and a parameter
 * string, all publicly settable.
 */
using System;

namespace GALNOTO.Logic.Service.Model.SignalR
{
    public class VisuActionDeviceMessage : GALNOTO.MessageBus.Common.Message.SignalR.BaseDeviceMessage
    {
        public GALNOTO.MessageBus.Common.Models.EVisuAction ActionType { get; set; }

        public String WidgetId { get; set; }

        public String Parameter { get; set; }
    }
}
