using GALNOTO.PanelService.Models;

namespace GALNOTO.PanelService.Services.SignalRClient
{
    /// <summary>
    /// Client connection to the automation server's live message hub.
    /// </summary>
    public interface ISignalRClientService
    {
        Task Connect(string ipAddress, int port);

        Task Disconnect();

        /// <summary>
        /// False when no hub is connected and the message was not sent.
        /// </summary>
        Task<bool> SendMessage(SignalRBaseMessage message);

        event EventHandler<string> MessageReceived;

        /// <summary>
        /// Carries the IP address and port of the server that was connected.
        /// </summary>
        event EventHandler<(string, int)> YOUVIConnectedEvent;

        string YOUVIIpAddress { get; }

        int YOUVIPort { get; }
    }
}
