/*
 * Hosts a local publish/subscribe bus and three adapters that connect to it over loopback.
 * Initialize reads the configuration first, because every later step takes its ports from it. It
 * then starts a NetMQ XSUB/XPUB proxy on its own thread, a handshake responder, a timer-driven
 * heartbeat sender and a logger subscribed to every topic. Dispose stops the proxy and releases
 * the adapters and the timer once, under a lock, nulling each field as it goes.
 */
using NetMQ;
using NetMQ.Sockets;
using TaldaLor.Common.Utils.CommonLogging;
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading;
using GALNOTO.MessageBus.Common;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Message;
using GALNOTO.MessageBus.Common.Message.Internal;
using GALNOTO.MessageBus.Common.Models.Discovery;

namespace GALNOTO.MessageBus.Service;

/// <summary>
/// MessageBusWorker for YOUVI Service Adapter.
/// </summary>
/// <seealso cref="System.IDisposable" />
internal class MessageBusWorker : IDisposable
{
    /// <summary>
    /// Guards Dispose so that concurrent or repeated calls run the teardown only once.
    /// </summary>
    private readonly object lockObject = new();

    private static readonly LogManagerFactory logger = LogManager.GetLogger<MessageBusWorker>();
    /// <summary>
    /// Assigned on the proxy thread inside StartProxy, not by InitializeMessageBus, so it stays
    /// null until that thread has bound both sockets.
    /// </summary>
    private Proxy? messageBusProxy;
    private MessageBusAdapter? handshakeWorker;
    private MessageBusAdapter? loggerWorker;
    private MessageBusAdapter? heartbeatWorker;
    private Timer? heartbeatTimer;
    private YouviServicesConfiguration? configuration;
    private bool disposed = false;

    /// <summary>
    /// Prepares the connections and workers.
    /// </summary>
    public void Initialize()
    {
        // Must run before the other steps, since each of them dereferences configuration with the
        // null-forgiving operator.
        configuration = YouviServicesConfigurationManager.Read();

        InitializeMessageBus();
        InitializeHandshakeWorker();
        InitializeHeartbeatWorker();
        InitializeLogger();
        LogListeningPortsConfiguration();
    }

    #region YOUVI Message Bus

    private void InitializeMessageBus()
    {
        if (messageBusProxy != null)
        {
            logger.Info("YOUVI Message Bus is already running.");
            return;
        }

        logger.Info("Starting YOUVI message bus...");

        // NetMQ's Proxy.Start blocks for as long as the proxy runs, so it gets a dedicated thread
        // and Initialize can go on to create the adapters.
        Thread proxyThread = new(StartProxy);
        proxyThread.Start();
    }

    private void LogListeningPortsConfiguration()
    {
        try
        {
            // Every value comes from the configuration read in Initialize; the whole block sits in
            // try, so any failure here is only logged and startup continues.
            logger.Info($"YOUVI MySQL server PORT: {configuration!.MySQLServerPort}");
            logger.Info($"YOUVI Service Manager PORT: {configuration!.ServiceManagerPort}");
            logger.Info($"YOUVI ZeroMQSub PORT: {configuration!.ZeroMQSubPort}");
            logger.Info($"YOUVI WebMonitor PORT: {configuration!.WebMonitorPort}");
            logger.Info($"YOUVI REST Service PORT: {configuration!.RESTServicePort}");
            logger.Info($"YOUVI Configuration Service PORT: {configuration!.YouviConfigurationServicePort}");
            logger.Info($"YOUVI ZeroMQPub PORT: {configuration!.ZeroMQPubPort}");

            var sb = new StringBuilder();
            var activeTcpListeners = IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpListeners();
            // Lists the port of every active TCP listener on the machine, each followed by ": ",
            // for example "80: 443: 5555: ", so the configured ports above can be compared with
            // what is actually listening.
            for (int i = 0; i < activeTcpListeners.Length; i++)
            {
                var tcpEndPoint = activeTcpListeners[i];
                sb.AppendFormat("{0}: ", tcpEndPoint.Port);
            }

            logger.Info($"IP configured ports: {sb}");
        }
        catch (Exception ex)
        {
            logger.Error("YOUVI Message Bus: Error while logging ports.", ex);
        }
    }

    private void StartProxy()
    {
        try
        {
            // Publishers connect to the XSUB frontend and subscribers to the XPUB backend; the
            // proxy forwards messages from frontend to backend and subscriptions the other way.
            using (XPublisherSocket backendSocket = new XPublisherSocket())
            using (XSubscriberSocket frontendSocket = new XSubscriberSocket())
            {
                frontendSocket.Bind(string.Format(Constants.ConnectionAddress, Constants.LocalHostName, configuration!.ZeroMQSubPort));
                backendSocket.Bind(string.Format(Constants.ConnectionAddress, Constants.LocalHostName, configuration!.ZeroMQPubPort));

                messageBusProxy = new Proxy(frontendSocket, backendSocket);
                // Blocks until Stop is called from Dispose, after which the using blocks close
                // both sockets. If a bind fails, for example because the port is taken, the
                // exception is logged and messageBusProxy stays null.
                messageBusProxy.Start();
            }
        }
        catch (Exception ex)
        {
            logger.Error("YOUVI message bus:", ex);
        }
    }
    #endregion

    #region YOUVI Handshake Worker

    /// <summary>
    /// Prepare and start Handshake Worker.
    /// </summary>
    private void InitializeHandshakeWorker()
    {
        logger.Info("Starting Handshake Worker...");

        handshakeWorker = new MessageBusAdapter(IPAddress.Loopback, configuration!.ZeroMQSubPort, configuration!.ZeroMQPubPort, true);
        handshakeWorker.HandshakeRequestReceived += handshakeWorker_HandshakeRequestReceived;
        handshakeWorker.SubscribeToMessage(Topics.HANDSHAKE_REQUEST);
    }

    /// <summary>
    /// Gets called when [handshake request received].
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="clientId">The client identifier.</param>
    private void handshakeWorker_HandshakeRequestReceived(object? sender, Guid clientId)
    {
        // Echoes the client identifier from the request back in the response.
        HandshakeResponseMessage responseMessage = new HandshakeResponseMessage(clientId);
        handshakeWorker!.ForceSendMessage(responseMessage);
    }
    #endregion

    #region YOUVI Logger

    /// <summary>
    /// Prepare and start Logger.
    /// </summary>
    private void InitializeLogger()
    {
        logger.Info("Starting Logger Worker...");

        loggerWorker = new MessageBusAdapter(IPAddress.Loopback, configuration!.ZeroMQSubPort, configuration!.ZeroMQPubPort, true);
        loggerWorker.MessageReceived += loggerWorker_MessageReceived;
        // Every topic on the bus reaches loggerWorker_MessageReceived, which writes it at debug
        // level with its topic.
        loggerWorker.SubscribeToAllMessages();
    }

    /// <summary>
    /// Gets called when [message received].
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="message">The message.</param>
    private void loggerWorker_MessageReceived(object? sender, BaseMessage message)
    {
        logger.Debug("Topic {0} data {1}", message.Topic, message.ToString());
    }
    #endregion

    #region YOUVI Heartbeat Worker

    /// <summary>
    /// Prepare and start Heartbeat Worker.
    /// </summary>
    private void InitializeHeartbeatWorker()
    {
        heartbeatWorker = new MessageBusAdapter(IPAddress.Loopback, configuration!.ZeroMQSubPort, configuration!.ZeroMQPubPort, true);
        // The first heartbeat fires after 10 seconds (10000 ms), then every 30 seconds (30000 ms);
        // the callbacks run on thread-pool threads.
        heartbeatTimer = new Timer(SendHeartbeat, null, (int)TimeSpan.FromSeconds(10).TotalMilliseconds, (int)TimeSpan.FromSeconds(30).TotalMilliseconds);
    }

    /// <summary>
    /// Sends the heartbeat.
    /// </summary>
    /// <param name="state">The state.</param>
    private void SendHeartbeat(object? state)
    {
        logger.Info("Sending heartbeat...");
        HeartbeatMessage message = new HeartbeatMessage();
        heartbeatWorker!.SendMessage(message);
    }
    #endregion

    #region DISPOSE
    /// <summary>
    /// Disposes this instance.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        // Suppress finalization.
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Disposes the specified disposing.
    /// </summary>
    /// <param name="disposing">if set to <c>true</c> [disposing].</param>
    private void Dispose(bool disposing)
    {
        lock (lockObject)
        {
            if (disposed)
            {
                logger.Info("YOUVI message bus: Already disposed.");
                return;
            }

            if (disposing)
            {
                // The proxy is stopped first, which lets the blocked Start call in StartProxy
                // return and dispose its sockets.
                if (messageBusProxy != null)
                {
                    messageBusProxy.Stop();
                    messageBusProxy = null;
                }

                if (handshakeWorker != null)
                {
                    handshakeWorker.Dispose();
                    handshakeWorker = null;
                }

                if (loggerWorker != null)
                {
                    loggerWorker.Dispose();
                    loggerWorker = null;
                }

                // The timer is disposed before heartbeatWorker, so no new SendHeartbeat tick is
                // scheduled against the adapter released next.
                if (heartbeatTimer != null)
                {
                    heartbeatTimer.Dispose();
                    heartbeatTimer = null;
                }

                if (heartbeatWorker != null)
                {
                    heartbeatWorker.Dispose();
                    heartbeatWorker = null;
                }
            }

            // Set even when disposing is false, so any later call only logs "Already disposed" and
            // returns.
            disposed = true;
        }
    }
    #endregion
}
