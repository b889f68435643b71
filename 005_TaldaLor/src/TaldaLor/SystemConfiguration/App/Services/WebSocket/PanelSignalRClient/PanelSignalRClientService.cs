/*
 * Maintains a SignalR client connection to a hub on localhost, whose port comes from the panel
 * service configuration. The constructor starts Connect without awaiting it. Connect holds a
 * one-slot semaphore while it disposes any previous connection, builds a new one with automatic
 * reconnect, subscribes to hub messages and lifecycle events, and retries the start every five
 * seconds. Incoming hub strings are deserialized and raised as MessageReceived; outgoing messages
 * are serialized and invoked without awaiting. When the connection closes, it is started again
 * unless setup already holds the semaphore.
 */
using Microsoft.AspNetCore.SignalR.Client;

using Newtonsoft.Json;

using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.SystemConfiguration.App.Helpers;
using TaldaLor.SystemConfiguration.App.Models.BradeTra;

using System;
using System.Threading;
using System.Threading.Tasks;

namespace TaldaLor.SystemConfiguration.App.Services.WebSocket.PanelSignalRClient
{
    /// <inheritdoc cref="IPanelSignalRClientService"/>
    public class PanelSignalRClientService : IPanelSignalRClientService, IAsyncDisposable
    {
        private static readonly LogManagerFactory log = LogManager.GetLogger<PanelSignalRClientService>();

        /// <summary>
        /// One-slot gate shared by Connect and Connection_Closed, so only one of them builds or
        /// restarts the connection at a time.
        /// </summary>
        private SemaphoreSlim connectionSignal;
        /// <summary>
        /// Lets a newer Connect stop an earlier attempt's retry loop; ExecuteConnect creates a new
        /// source for each attempt.
        /// </summary>
        private CancellationTokenSource connectionCancellationTokenSource;
        private HubConnection connection;

        public PanelSignalRClientService()
        {
            log.Info("Creating SignaRClientService...");

            this.connectionSignal = new SemaphoreSlim(1, 1);

            // Construction returns at once; connection failures are only logged inside Connect.
            _ = this.Connect();
        }

        public event EventHandler<SignalRBaseMessage> MessageReceived;

        private async Task Connect()
        {
            try
            {
                var configuration = PanelServiceConfigurationManager.Read();

                // Cancelling before the wait targets a retry loop that may still be holding the
                // gate this call is about to wait for.
                this.connectionCancellationTokenSource?.Cancel();
                this.connectionCancellationTokenSource = null;

                await this.connectionSignal.WaitAsync();

                // Disconnect detaches the handlers before disposing the old connection, so its
                // Closed event cannot trigger another restart.
                await this.Disconnect();

                var url = $"http://localhost:{configuration.HttpServicePort}/messaginghub";

                log.Info("Opening SignalR connection to:" + url);

                this.connection = new HubConnectionBuilder()
                    .WithUrl(url)
                    .WithAutomaticReconnect()
                    .Build();


                // The hub pushes panel messages as JSON strings under this method name.
                this.connection.On<string>("ReceivePanelMessage", (message) =>
                {
                    this.HandleReceivedMessage(message);
                });

                this.connection.Closed += this.Connection_Closed;
                this.connection.Reconnected += this.Connection_Reconnected;
                this.connection.Reconnecting += this.Connection_Reconnecting;

                await this.ExecuteConnect();

                log.Info("Connection started");

            }
            catch (Exception ex)
            {
                log.Warn("Failed to connect", ex);
                await this.Disconnect();
            }
            finally
            {
                this.connectionSignal.Release();
            }
        }

        public void SendMessage(SignalRBaseMessage message)
        {
            try
            {
                var msgString = JsonConvert.SerializeObject(message);
                // The invoke task is discarded, so the catch sees only synchronous failures such
                // as serialization errors or a null connection.
                _ = this.connection.InvokeAsync<string>("PanelServerReceivedMessage", msgString);
            }
            catch (Exception ex)
            {
                log.Warn($"Failed to send WebSocket message {message}", ex);
            }
        }

        private void HandleReceivedMessage(string message)
        {
            try
            {
                var signalRBaseMessage = JsonConvert.DeserializeObject<SignalRBaseMessage>(message);
                // Text that fails to deserialize is logged with its raw content and raises no
                // event.
                this.MessageReceived?.Invoke(this, signalRBaseMessage);
            }
            catch (Exception ex)
            {
                log.Error("Failed to handle received message: " + message, ex);
            }
        }

        private async Task ExecuteConnect()
        {
            this.connectionCancellationTokenSource = new CancellationTokenSource();
            await this.ConnectWithRetryAsync();
        }

        public async Task<bool> ConnectWithRetryAsync()
        {
            while (true)
            {
                try
                {
                    log.Info("Connecting to hub...");

                    await this.connection.StartAsync(this.connectionCancellationTokenSource.Token);

                    log.Info("Connected successfully!");

                    // Tells the hub that this app has started, once after each successful start.
                    var taldalorSystemConfigurationAppStartedMessage = new SignalRBaseMessage("events.bus.panelDevice", new SignalRMessageModel("TaldalorSystemConfigurationAppStarted"));

                    this.SendMessage(taldalorSystemConfigurationAppStartedMessage);

                    return true;
                }
                catch when (this.connectionCancellationTokenSource.Token.IsCancellationRequested)
                {
                    return false;
                }
                catch
                {
                    // Any other failure waits five seconds and tries again, with no limit on
                    // attempts.
                    log.Info("Failed to connect, trying again in 5000 ms...");

                    await Task.Delay(5000);
                }
            }
        }

        private Task Connection_Reconnecting(Exception arg)
        {
            log.Info("Reconnecting... Got exception as parameter {0}", arg);

            return Task.CompletedTask;
        }

        private Task Connection_Reconnected(string arg)
        {
            log.Info("Reconnected with argument {0}", arg);

            return Task.CompletedTask;
        }

        private async Task Connection_Closed(Exception arg)
        {
            log.Info("Connection closed with exception {0}", arg);

            // A zero timeout only tries the gate: if Connect holds it, this close is ignored
            // because that call is rebuilding the connection anyway.
            var waitTask = this.connectionSignal.WaitAsync(0);

            if (await waitTask)
            {
                try
                {
                    log.Info("Connect on connection closed...");

                    // Restarts the same HubConnection with a fresh cancellation source once
                    // SignalR has reported it closed.
                    await this.ExecuteConnect();

                    log.Info("Connect on connection closed completed!");
                }
                catch (Exception ex)
                {
                    log.Error("Connect on connection closed error", ex);
                }
                finally
                {
                    this.connectionSignal.Release();
                }
            }
        }

        private async Task Disconnect()
        {
            if (this.connection != null)
            {
                log.Info("Closing web socket connection...");

                this.connection.Closed -= this.Connection_Closed;
                this.connection.Reconnected -= this.Connection_Reconnected;
                this.connection.Reconnecting -= this.Connection_Reconnecting;

                await this.connection.DisposeAsync();
                this.connection = null;
            }
        }

        public async ValueTask DisposeAsync()
        {
            await this.Disconnect();

            GC.SuppressFinalize(this);
        }
    }
}
