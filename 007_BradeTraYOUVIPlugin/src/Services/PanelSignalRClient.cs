/*
 * Keeps a SignalR connection open to a panel service at a given address and port, and raises each
 * string the service pushes as the MessageReceived event. Connect tears down any earlier
 * connection, builds a new one with automatic reconnect, and retries the first start at random
 * intervals until it succeeds. If the library's automatic reconnect gives up, OnClosed runs the
 * same retry loop again. CloseConnection detaches the handlers and disposes the connection, and
 * both Connect and DisposeAsync call it. PanelWebSocketState therefore changes only on explicit
 * connects and closes, not on reconnect events.
 */
using Microsoft.AspNetCore.SignalR.Client;
using BradeTra.YOUVI.Plugin.Models;

namespace BradeTra.YOUVI.Plugin.Services
{
    public class PanelSignalRClient : IAsyncDisposable
    {
        private HubConnection? _connection;
        private CancellationTokenSource? _cts;
        public event EventHandler<string>? MessageReceived;
        private string _panelIpAddress;
        public string PanelIpAddress { get => _panelIpAddress; private set => _panelIpAddress = value; }
        private int _panelPort;
        public int PanelPort { get => _panelPort; private set => _panelPort = value; }
        /// <summary>
        /// Starts as Disconnected. It becomes Connected only at the end of a successful Connect,
        /// and Disconnected again only in CloseConnection.
        /// </summary>
        private EPanelWebSocketState _panelState = EPanelWebSocketState.Disconnected;
        public EPanelWebSocketState PanelWebSocketState { get => _panelState; private set => _panelState = value; }
        /// <summary>
        /// Set while Connect runs, so a second call made before the first finishes returns at once
        /// instead of building a parallel connection.
        /// </summary>
        private bool _connecting = false;
        
        public PanelSignalRClient(string panelIpAddress, int panelPort)
        {
            BradeTraPlugin.log.Information("PanelSignalRClient::PanelSignalRClient");

            this.PanelIpAddress = panelIpAddress;
            this.PanelPort = panelPort;
            
            
        }     
        
        
        /// <summary>
        /// init a SignalR client and connect the server functions
        /// </summary>
        /// <returns></returns>
        public async Task Connect()
        {
            if (_connecting) return;
            _connecting = true;

            try
            {
                try
                {
                    // The old token source is cancelled and dropped before the old connection is
                    // closed; StartConnection later creates a fresh one.
                    _cts?.Cancel();
                    _cts = null;

                    await CloseConnection();

                    // Only the host and port vary; the hub path is fixed.
                    string url = $"http://{PanelIpAddress}:{PanelPort}/MessagingHub";

                    BradeTraPlugin.log.Information("PanelSignalRClient::Connect() - try connect sensor: Url=" + url);

                    _connection = new HubConnectionBuilder()
                        .WithUrl(url)
                        .WithAutomaticReconnect()
                        .Build();

                    // Each ReceivePanelMessage payload from the panel service's hub is passed unchanged to
                    // MessageReceived listeners.
                    _connection.On<string>("ReceivePanelMessage", ProcessMessageFromServer);

                    _connection.Reconnecting += OnReconnecting; // Auto-Retry mechanism for reconnect
                    _connection.Reconnected += OnReconnected;
                    _connection.Closed += OnClosed;

                    // Does not return until StartAsync succeeds or the connection field is
                    // cleared, so Connect can wait indefinitely while the panel is unreachable.
                    await StartConnection(); // Initial connection with retry

                    BradeTraPlugin.log.Information("PanelSignalRClient::Connect() - now connected with sensor");
                    PanelWebSocketState = EPanelWebSocketState.Connected;
                }
                catch (Exception ex)
                {
                    BradeTraPlugin.log.Warning($"PanelSignalRClient::Connect() - connection Exception='{ex}");

                    // Disposes the half-built connection and resets the state before the exception
                    // goes back to the caller; the finally block still clears _connecting.
                    await CloseConnection();

                    throw;
                }
            }
            finally
            {
                _connecting = false;
            }

        }

        /// <summary>
        /// disconnection from server
        /// </summary>
        /// <returns></returns>
        public async ValueTask DisposeAsync()
        {
            _cts?.Cancel();
            _cts = null;

            await CloseConnection();

            // Removes every subscriber so that this client holds no references to listeners after
            // disposal.
            MessageReceived = null;

            GC.SuppressFinalize(this);
        }


        private async Task StartConnection()
        {
            _cts = new CancellationTokenSource();

            await RetryFirstConnect();
        }

        private async Task<bool> RetryFirstConnect()
        {
            Random random = new Random();

            // The field is checked on every pass, so if CloseConnection sets it to null during a
            // delay, the loop ends and returns false.
            while (_connection != null && _connection.State != HubConnectionState.Connected)
            {
                try
                {
                    await _connection!.StartAsync(); // Initial connection

                    return _connection!.State == HubConnectionState.Connected; // We can stop retrying
                }
                catch (Exception ex)
                {
                    BradeTraPlugin.log.Information($"PanelSignalRClient::RetryFirstConnect() - Connection fail ({ex}). Retry after delay...");

                    // Random.Next excludes its upper bound, so each wait is a whole number of
                    // seconds from 5 to 29, which spreads the retries out.
                    await Task.Delay(TimeSpan.FromSeconds(random.Next(5, 30)));
                }
            }

            return _connection?.State == HubConnectionState.Connected;
        }

        // Auto-Retry
        private Task OnReconnecting(Exception? exception)
        {
            BradeTraPlugin.log.Information($"PanelSignalRClient::OnReconnecting() - waiting for reconnect to server, exception='{exception}");           

            return Task.CompletedTask;
        }
        
        private Task OnReconnected(string? connectionId)
        {
            BradeTraPlugin.log.Information("PanelSignalRClient::OnReconnected() - reconnected to server, connectionId=" + connectionId);

            return Task.CompletedTask;
        }
        
        /// <summary>
        /// Raised when the connection stops for good, including after automatic reconnect gives up.
        /// This handler reruns the initial retry loop, and any exception from it is only logged,
        /// not passed on.
        /// </summary>
        private async Task OnClosed(Exception? exception)
        {
            BradeTraPlugin.log.Information($"PanelSignalRClient::OnClosed() - Connection closed, exception='{exception}");

            try
            {
                BradeTraPlugin.log.Information("PanelSignalRClient::OnClosed() - try restart connection");

                if (_connection != null)
                {
                    await StartConnection();
                }

                BradeTraPlugin.log.Information("PanelSignalRClient::OnClosed() - restart connection done");
            }
            catch (Exception ex)
            {
                BradeTraPlugin.log.Error($"PanelSignalRClient::OnClosed() - Exception='{ex}");
            }
        }

        private async Task CloseConnection()
        {
            if (_connection != null)
            {
                BradeTraPlugin.log.Information($"PanelSignalRClient::CloseConnection() - try close connection");

                // The handlers are removed before disposal so that closing the connection here
                // does not trigger OnClosed and start a new retry loop.
                _connection.Reconnecting -= OnReconnecting;
                _connection.Reconnected -= OnReconnected;
                _connection.Closed -= OnClosed;
                await _connection.DisposeAsync();
                _connection = null;

                PanelWebSocketState = EPanelWebSocketState.Disconnected;
            }

        }

        /// <summary>
        /// Listeners run synchronously inside the hub callback, with this client as the sender and
        /// the payload unchanged.
        /// </summary>
        private void ProcessMessageFromServer(string message) => MessageReceived?.Invoke(this, message);
       
    }
}
