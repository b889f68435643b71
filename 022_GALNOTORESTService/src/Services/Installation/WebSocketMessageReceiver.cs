using GALNOTO.REST.Service.Services.WebSocket;

namespace GALNOTO.REST.Service.Services.Installation
{
    /// <summary>
    /// Hub channels of the installation state messages.
    /// </summary>
    public static class WebSocketMessageReceiver
    {
        public const string WsInstallationState = WebSocketChannels.ModuleInstallation;
        public const string WsInstallationStateWithLog = WebSocketChannels.ModuleInstallation;
    }
}
