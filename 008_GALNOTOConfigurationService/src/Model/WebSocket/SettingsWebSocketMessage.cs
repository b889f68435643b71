using GALNOTO.MessageBus.Common.Models.UserSettings;

namespace GALNOTO.Configuration.Service.Model.WebSocket
{
    /// <summary>
    /// Hub message with Type "Settings": the settings were changed.
    /// </summary>
    public class SettingsWebSocketMessage : WebSocketBaseMessage
    {
        public UserSettingsModel Settings { get; set; }
    }
}
