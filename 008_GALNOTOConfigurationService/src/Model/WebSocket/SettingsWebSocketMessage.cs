using GALNOTO.MessageBus.Common.Models.UserSettings;

namespace GALNOTO.Configuration.Service.Model.WebSocket
{
    /// <summary>
    /// Hub message of 022's "UserSettings" channel: the settings were changed (the REST service reads them again).
    /// </summary>
    public class SettingsWebSocketMessage : WebSocketBaseMessage
    {
        public UserSettingsModel Settings { get; set; }
    }
}
