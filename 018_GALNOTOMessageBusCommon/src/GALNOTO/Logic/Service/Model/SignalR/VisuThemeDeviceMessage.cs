/*
 * Adds a theme value, LightTheme unless set, to the base device message.
 */
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Message.SignalR;

namespace GALNOTO.Logic.Service.Model.SignalR
{
    public class VisuThemeDeviceMessage : BaseDeviceMessage
    {
        public EVisuTheme Theme { get; set; }
    }
} 
