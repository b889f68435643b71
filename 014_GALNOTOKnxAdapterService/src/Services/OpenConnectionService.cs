/*
 * Runs requests to open a KNX connection one at a time. Callers enqueue messages, and a background
 * thread checks the queue every 100 ms and handles at most one message per pass, blocking until it
 * is done. For each message it builds router settings from the message's configuration, starts the
 * IP router, and waits up to three seconds for the router to report a state other than Connecting.
 * Progress and the final outcome go out as debug messages on the message bus. The queue and the
 * running flag are shared between the callers' threads and the worker thread.
 */
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.IP.Router;
using TaldaLor.IP.Router.Settings;
using System.Collections.Concurrent;
using System.IO.Ports;
using TaldaLor.Interface.Driver;
using GALNOTO.KnxAdapter.Service.Converters;
using GALNOTO.MessageBus.Common;
using GALNOTO.MessageBus.Common.Message;
using GALNOTO.MessageBus.Common.Message.KnxConnection;
using GALNOTO.MessageBus.Common.Message.KnxConnection.Debug;
using GALNOTO.MessageBus.Common.Message.KnxConnection.IPRouterSettings;
using System;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using EConnectionState = TaldaLor.IP.Router.Common.Model.EConnectionState;

namespace GALNOTO.KnxAdapter.Service.Services
{
    internal class OpenConnectionService : IDisposable 
    {

        private static readonly LogManagerFactory Log = LogManager.GetLogger<OpenConnectionService>();

        private IPRouterWorker _iPRouterWorker;
        private MessageBusAdapter _messageBusAdapter;
        /// <summary>
        /// Filled by EnqueueMessage from any thread and drained only by the worker thread.
        /// </summary>
        private ConcurrentQueue<BaseMessage> _messageQueue = new ConcurrentQueue<BaseMessage>();
        /// <summary>
        /// Cleared by Dispose, but the worker reads it only between passes, so a pass already
        /// running still finishes its current message.
        /// </summary>
        private bool _isRunning;
        private System.Threading.Thread _workerThread;
        private bool _disposedValue;

        /// <summary>
        /// Set in Connect just before the router starts, so it holds the last configuration that
        /// got that far, even if the connection then failed.
        /// </summary>
        internal RouterConfiguration RouterConfig { get; private set; }

        public OpenConnectionService(IPRouterWorker iPRouterWorker, MessageBusAdapter messageBusAdapter)
        {
            this._iPRouterWorker = iPRouterWorker;
            this._messageBusAdapter = messageBusAdapter;

            // The thread starts in the constructor, so polling begins as soon as the instance
            // exists.
            this._workerThread = new System.Threading.Thread(this.Worker);
            this._isRunning = true;
            this._workerThread.Start();
        }

        public TaldaLor.IP.Router.Common.Model.ConnectionState RouterConnectionState => this._iPRouterWorker.ConnectionState;

        private void Worker()
        {
            Log.Info("Start Open Connection Message Queue");

            while (this._isRunning)
            {
                // The sleep comes before each check, so a message enqueued now waits up to about
                // 100 ms plus any earlier message's processing time.
                System.Threading.Thread.Sleep(100);

                try
                {
                    // Blocking on Wait keeps messages strictly sequential. Failures surface here
                    // wrapped in an AggregateException and are only logged, and then the loop
                    // continues.
                    this.UpdateQueue().Wait();
                }
                catch (Exception ex)
                {
                    Log.Error(ex.ToString());
                }
            }
        }

        private async Task UpdateQueue()
        {
            // The worker thread is the only one that dequeues, so a non-empty queue here means the
            // dequeue below finds a message.
            if (this._messageQueue.IsEmpty == false)
            {
                BaseMessage bm = null;

                this.DequeueMessage(out bm);

                await this.ProcessOpenConnectionMessage(bm);
            }
        }

        private void DequeueMessage(out BaseMessage baseMessage)
        {
            if (this._messageQueue.TryDequeue(out baseMessage) == false)
            {
                Log.Error("Dequeue message failed");
                throw new Exception("Dequeue message failed");
            }
        }

        private async Task ProcessOpenConnectionMessage(BaseMessage message)
        {
            Log.Info("Open Connection Message", message);

            var state = EConnectionState.Closed;

            try
            {
                // The returned task always completes with a state, taken from the router event,
                // the three-second timeout, a false result from Connect, or an exception caught
                // inside OpenConnection.
                state = await this.OpenConnection(message);

                // Any result other than Open, including Closed from a timeout, is reported as
                // wrong TP-UART parameters.
                var debugMessage = state == EConnectionState.Open
                    ? new KnxConnectionDebugMessage() { State = EConnectionDebugState.ConnectingToKnxNetworkFinished }
                    : new KnxConnectionDebugMessage() { State = EConnectionDebugState.TpUartConnectionParametersAreWrong };

                this._messageBusAdapter.SendMessage(debugMessage);
            }
            catch (UnauthorizedAccessException ex)
            {
                // Exceptions that reach this point are mapped to debug states: access denied is
                // reported as a COM port in use, I/O errors as wrong parameters, and all others
                // are only logged.
                Log.Warn(ex.ToString());
                state = EConnectionState.Closed;
                this._messageBusAdapter.SendMessage(new KnxConnectionDebugMessage() { State = EConnectionDebugState.TpUartComPortIsUsed });
            }
            catch (System.IO.IOException ex)
            {
                Log.Warn(ex.ToString());
                state = EConnectionState.Closed;
                this._messageBusAdapter.SendMessage(new KnxConnectionDebugMessage() { State = EConnectionDebugState.TpUartConnectionParametersAreWrong });
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                state = EConnectionState.Closed;
            }          

            Log.Info("Connection State", state);
            // Sent on every path as the final message, with Result true only when the state is
            // Open.
            this._messageBusAdapter.SendMessage(new KnxConnectionDebugMessage() { State = EConnectionDebugState.ConnectingToKnxNetworkFinished, IsFinal = true, Result = state == EConnectionState.Open});
        }

        private Task<EConnectionState> OpenConnection(BaseMessage message)
        {
            // Several paths race to complete this task: the state event, the timeout callback,
            // Connect returning false, or an exception. TrySetResult makes every completion after
            // the first a no-op.
            var task = new TaskCompletionSource<EConnectionState>();

            CancellationTokenSource? cancellationTokenSource = null;
            Action clean = null;

            _ = Task.Run(async () =>
            {
                this._messageBusAdapter.SendMessage(new KnxConnectionDebugMessage() { State = EConnectionDebugState.ConnectionCheckingParameters });

                // Unsubscribes the handler and disposes the token source. Nulling the source makes
                // repeated calls skip the dispose step.
                clean = () =>
                {
                    this._iPRouterWorker.KnxConnectionStateChanged -= OnKnxConnectionStateChanged;

                    if (cancellationTokenSource != null)
                    {
                        cancellationTokenSource.Dispose();
                        cancellationTokenSource = null;
                    }
                };

                try
                {
                    // The handler is subscribed before StartIPRouter runs, so a state change
                    // raised during startup is not missed.
                    this._iPRouterWorker.KnxConnectionStateChanged += OnKnxConnectionStateChanged;

                    this._messageBusAdapter.SendMessage(new KnxConnectionDebugMessage() { State = EConnectionDebugState.ConnectingToKnxNetwork });

                    // The three-second limit starts here and covers settings conversion as well as
                    // router startup.
                    cancellationTokenSource = new CancellationTokenSource(3000);

                    var cancellationToken = cancellationTokenSource.Token;

                    cancellationToken.Register(() =>
                    {
                        Log.Info("Register occured");
                        clean();
                        task.TrySetResult(EConnectionState.Closed);
                    });

                    // Connect returns true once the router has been started. The result then comes
                    // from the state event or the timeout.
                    if (await Connect(message) == false)
                    {
                        clean();
                        task.TrySetResult(EConnectionState.Closed);
                    }
                }
                catch (Exception ex)
                {
                    Log.Warn(ex.ToString());
                    clean();
                    task.TrySetResult(EConnectionState.Closed);
                }
            });

            return task.Task;

            void OnKnxConnectionStateChanged(object sender, TaldaLor.IP.Router.Common.Model.ConnectionState connectionKnxState)
            {
                Log.Info("Knx Connection State Changed", connectionKnxState.State);

                try
                {
                    // Connecting is treated as an intermediate state. For example, Connecting
                    // followed by Open completes the task with Open, while Connecting followed by
                    // Closed gives Closed.
                    if (connectionKnxState.State != EConnectionState.Connecting)
                    {
                        task.TrySetResult(connectionKnxState.State);
                        clean();
                    }                    
                }
                catch (Exception ex)
                {
                    Log.Error(ex.ToString()); 
                }
            }
        }

        private async Task<bool> Connect(BaseMessage message)
        {
            Log.Info("Connect");

            var _openKnxConnectionUSBMessage = message as OpenKnxConnectionUSBMessage;
            var _openKnxConnectionTPMessage = message as OpenKnxConnectionTPMessage;

            // Whichever message type matches supplies the configuration, and a USB message is
            // checked first.
            var configuration = _openKnxConnectionUSBMessage?.RouterConfiguration
                ?? _openKnxConnectionTPMessage?.RouterConfiguration;

            // A missing multicast address is replaced with the default from SettingsConverter, and
            // the configuration object is changed in place.
            if (configuration.RoutingMulticastAddress == null
                || IPAddress.Parse(configuration.RoutingMulticastAddress) == null)
            {
                configuration.RoutingMulticastAddress = (await SettingsConverter.GetDefaultMulticastAddress()).ToString();
            }

            var routerSettings = await SettingsConverter.GetRouterSettings(configuration);

            // A USB message contributes its USB device, while a TP message only contributes its
            // device's display name.
            if (_openKnxConnectionUSBMessage != null)
            {
                routerSettings.UsbDevice = SettingsConverter.GetUsbDevice(_openKnxConnectionUSBMessage.UsbInterface);
            }
            else if (_openKnxConnectionTPMessage != null)
            {
                routerSettings.DisplayName = _openKnxConnectionTPMessage.TpDevice.DisplayName;
            }

            Log.Info($"Start Router with display name: {routerSettings.DisplayName}, USB serial number: {routerSettings.UsbDevice?.SerialNumber}, Routing MulticastAddress: {routerSettings.RoutingMulticastAddress}, individual Address: {routerSettings.IndividualAddress}");

            this.RouterConfig = configuration;

            this._iPRouterWorker.StartIPRouter(routerSettings);

            return true;
        }

        /// <summary>
        /// Only queues the message; it is processed later on the worker thread. Null is rejected
        /// here so the worker never receives it.
        /// </summary>
        public void EnqueueMessage(BaseMessage message)
        {
            if (message == null)
            {
                throw new ArgumentNullException(nameof(message));
            }

            Log.Info("EnqueueMessage", message);

            this._messageQueue.Enqueue(message);
        }

        public void Dispose()
        {
            this.Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only the first call does any work. It stops the loop, waits at most 10 ms for the thread
        /// to end, and drops the thread reference whether or not the thread has exited.
        /// </summary>
        private void Dispose(bool disposing)
        {
            Log.Info("Dispose");

            if (this._disposedValue == false)
            {
                if (disposing == true)
                {
                    this._isRunning = false;
                    this._workerThread.Join(10);
                    this._workerThread = null;
                }

                this._disposedValue = true;
            }
        }
    }
}
