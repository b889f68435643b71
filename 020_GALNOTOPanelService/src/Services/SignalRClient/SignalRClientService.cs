/*
 * Holds one SignalR hub connection at a time. Connect drops any earlier connection, builds and
 * starts a new one with automatic reconnect, and only after the start succeeds stores it along
 * with the address and port and raises YOUVIConnectedEvent. Incoming hub messages are passed on as
 * raw strings through MessageReceived. SendMessage serializes a message to JSON and invokes the
 * hub method, or returns false without sending when the connection is not connected.
 */
using Microsoft.AspNetCore.SignalR.Client;
using Newtonsoft.Json;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.PanelService.Models;

namespace GALNOTO.PanelService.Services.SignalRClient
{
    /// <summary>
    /// SignalR client to the YOUVI server's hub (022, /youviWebSocket): server messages arrive on
    /// "ReceiveMessageFromYouvi", messages go out through "SendMessageToYouvi".
    /// </summary>
    public class SignalRClientService : ISignalRClientService
    {
        private static readonly LogManagerFactory _logger = LogManager.GetLogger<SignalRClientService>();
        private const string HubPath = "youviWebSocket";
        private HubConnection _connection;

        public event EventHandler<string> MessageReceived;
        public event EventHandler<(string, int)> YOUVIConnectedEvent;

        public string YOUVIIpAddress { get; private set; }
        public int YOUVIPort { get; private set; }

        public async Task Connect(string ipAddress, int port)
        {
            // Disposing the old connection first stops it from raising MessageReceived alongside
            // the new one.
            await Disconnect();

            var connection = new HubConnectionBuilder()
                .WithUrl($"http://{ipAddress}:{port}/{HubPath}")
                .WithAutomaticReconnect()
                .Build();
            // The handler is registered before StartAsync, so messages that arrive right after the
            // start are not missed.
            connection.On<string>("ReceiveMessageFromYouvi", message => MessageReceived?.Invoke(this, message));

            // If StartAsync throws, the exception propagates: _connection stays null from the
            // Disconnect above, and the address and port keep their previous values.
            await connection.StartAsync();
            _connection = connection;
            YOUVIIpAddress = ipAddress;
            YOUVIPort = port;
            _logger.Info($"Connected to YOUVI hub {ipAddress}:{port}");
            YOUVIConnectedEvent?.Invoke(this, (ipAddress, port));
        }

        public async Task Disconnect()
        {
            var connection = _connection;
            // The field is cleared before disposal, so a concurrent SendMessage sees null instead
            // of a connection that is being disposed.
            _connection = null;
            if (connection != null)
                await connection.DisposeAsync();
        }

        public async Task<bool> SendMessage(SignalRBaseMessage message)
        {
            // Any state other than Connected, including Reconnecting during automatic reconnect,
            // declines the send.
            if (_connection == null || _connection.State != HubConnectionState.Connected)
            {
                _logger.Debug("Not connected to a YOUVI hub, message not sent: {0}", message);
                return false;
            }

            // InvokeAsync waits for the hub method to complete; a failure on the hub side surfaces
            // as an exception to the caller, not as false.
            await _connection.InvokeAsync("SendMessageToYouvi", JsonConvert.SerializeObject(message));
            return true;
        }
    }
}
