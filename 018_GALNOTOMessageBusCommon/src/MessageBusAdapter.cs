using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using NetMQ;
using NetMQ.Sockets;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.MessageBus.Common.Message;
using GALNOTO.MessageBus.Common.Message.Internal;
using GALNOTO.MessageBus.Common.Models.Discovery;

namespace GALNOTO.MessageBus.Common
{
    /// <summary>
    /// Client of the message bus (019's XSUB/XPUB proxy). Messages go out as two frames, topic and
    /// serialized body, to the proxy's subscriber-side port; they come in from its publisher-side port
    /// and are rebuilt by MessageFactory. The adapter counts as connected once the bus has answered
    /// its handshake request, and as disconnected when no heartbeat arrives for HeartbeatTimeout.
    /// </summary>
    public class MessageBusAdapter : IDisposable
    {
        private static readonly LogManagerFactory log = LogManager.GetLogger<MessageBusAdapter>();

        /// <summary>
        /// The broker sends a heartbeat every 30 s; two missed ones mean the bus is gone.
        /// </summary>
        private static readonly TimeSpan HeartbeatTimeout = TimeSpan.FromSeconds(75);

        private static readonly TimeSpan HandshakeRetryInterval = TimeSpan.FromSeconds(1);

        private readonly Guid adapterId = Guid.NewGuid();
        private readonly object sendLock = new object();
        private readonly object stateLock = new object();
        private readonly HashSet<string> subscribedTopics = new HashSet<string>();
        private readonly Queue<BaseMessage> pendingMessages = new Queue<BaseMessage>();
        private readonly PublisherSocket publisher;
        private readonly SubscriberSocket subscriber;
        private readonly NetMQTimer timer;
        private readonly NetMQPoller poller;
        private bool subscribedToAll;
        private DateTime lastSignOfLife = DateTime.MinValue;
        private bool disposed;

        public event EventHandler<BaseMessage> MessageReceived;

        public event EventHandler<Guid> HandshakeRequestReceived;

        public event EventHandler<MessageBusConnectionState> MessageBusConnectionStateChanged;

        public MessageBusConnectionState MessageBusConnectionState { get; private set; } = MessageBusConnectionState.NotConnected;

        /// <summary>
        /// Connects to the bus at address.
        /// </summary>
        /// <param name="address">Address of the bus.</param>
        /// <param name="subPort">Port where the bus takes messages in (ZEROMQ_SUB_PORT).</param>
        /// <param name="pubPort">Port where the bus hands messages out (ZEROMQ_PUB_PORT).</param>
        /// <param name="ipv6">Open the sockets dual stack (IPv4 and IPv6).</param>
        public MessageBusAdapter(IPAddress address, int subPort, int pubPort, bool ipv6)
        {
            string host = address.AddressFamily == AddressFamily.InterNetworkV6 ? $"[{address}]" : address.ToString();

            publisher = new PublisherSocket();
            publisher.Options.IPv4Only = !ipv6;
            publisher.Options.Linger = TimeSpan.FromMilliseconds(500);
            publisher.Connect(string.Format(Constants.ConnectionAddress, host, subPort));

            subscriber = new SubscriberSocket();
            subscriber.Options.IPv4Only = !ipv6;
            subscriber.Connect(string.Format(Constants.ConnectionAddress, host, pubPort));
            subscriber.Subscribe(HandshakeResponseMessage.MessageTopic);
            subscriber.Subscribe(HeartbeatMessage.MessageTopic);
            subscriber.ReceiveReady += Subscriber_ReceiveReady;

            timer = new NetMQTimer(HandshakeRetryInterval);
            timer.Elapsed += Timer_Elapsed;

            poller = new NetMQPoller { subscriber, timer };
            poller.RunAsync($"MessageBusAdapter {adapterId}");

            log.Info("MessageBusAdapter {0} connecting to {1} (sub {2}, pub {3})", adapterId, host, subPort, pubPort);
            SendHandshakeRequest();
        }

        /// <summary>
        /// Delivers messages of this topic through MessageReceived (and handshake requests through
        /// HandshakeRequestReceived).
        /// </summary>
        public void SubscribeToMessage(string topic)
        {
            lock (stateLock)
            {
                if (!subscribedTopics.Add(topic))
                    return;
            }

            RunOnPoller(() => subscriber.Subscribe(topic));
        }

        /// <summary>
        /// Delivers every message on the bus through MessageReceived.
        /// </summary>
        public void SubscribeToAllMessages()
        {
            lock (stateLock)
            {
                subscribedToAll = true;
            }

            RunOnPoller(() => subscriber.SubscribeToAnyTopic());
        }

        /// <summary>
        /// Sends the message once the bus is connected; until then it is kept and sent on connecting.
        /// </summary>
        public void SendMessage(BaseMessage message)
        {
            lock (stateLock)
            {
                if (MessageBusConnectionState != MessageBusConnectionState.Connected)
                {
                    log.Debug("Message bus not connected yet, {0} is sent on connecting.", message.Topic);
                    pendingMessages.Enqueue(message);
                    return;
                }
            }

            Publish(message);
        }

        /// <summary>
        /// Sends the message at once, connected or not.
        /// </summary>
        public void ForceSendMessage(BaseMessage message)
        {
            Publish(message);
        }

        private void Publish(BaseMessage message)
        {
            if (disposed)
                return;

            string body = message.SerializeMessage();
            lock (sendLock)
            {
                publisher.SendMoreFrame(message.Topic).SendFrame(body);
            }
        }

        private void SendHandshakeRequest()
        {
            ForceSendMessage(new HandshakeRequestMessage(adapterId));
        }

        private void RunOnPoller(Action action)
        {
            if (poller.IsRunning)
                poller.Run(action);
            else
                action();
        }

        private void Subscriber_ReceiveReady(object sender, NetMQSocketEventArgs e)
        {
            NetMQMessage frames = null;
            while (e.Socket.TryReceiveMultipartMessage(ref frames))
            {
                if (frames.FrameCount < 2)
                    continue;

                string topic = frames[0].ConvertToString();
                string body = frames[1].ConvertToString();
                try
                {
                    WithoutSynchronizationContext(() => HandleMessage(topic, body));
                }
                catch (Exception ex)
                {
                    log.Error($"MessageBusAdapter: error handling message {topic}", ex);
                }
            }
        }

        private void HandleMessage(string topic, string body)
        {
            bool wanted;
            lock (stateLock)
            {
                // Subscriptions match by prefix, so the topic is checked whole here.
                wanted = subscribedToAll || subscribedTopics.Contains(topic);
            }

            bool isInternal = topic == HandshakeResponseMessage.MessageTopic || topic == HeartbeatMessage.MessageTopic;
            if (!wanted && !isInternal)
                return;

            BaseMessage message = MessageFactory.TryParse(topic, body);
            if (message == null)
                return;

            if (message is HandshakeResponseMessage response && response.AdapterId == adapterId)
            {
                lastSignOfLife = DateTime.UtcNow;
                SetConnectionState(MessageBusConnectionState.Connected);
            }
            else if (message is HeartbeatMessage)
            {
                lastSignOfLife = DateTime.UtcNow;
            }

            if (!wanted)
                return;

            if (message is HandshakeRequestMessage request)
                HandshakeRequestReceived?.Invoke(this, request.AdapterId);

            MessageReceived?.Invoke(this, message);
        }

        private void Timer_Elapsed(object sender, NetMQTimerEventArgs e)
        {
            WithoutSynchronizationContext(CheckConnection);
        }

        /// <summary>
        /// Raises the events from the poller thread with no synchronization context, so an await in an
        /// async handler resumes on the thread pool instead of posting to the poller, which may be
        /// disposed by then.
        /// </summary>
        private static void WithoutSynchronizationContext(Action action)
        {
            var context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                action();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }

        private void CheckConnection()
        {
            if (MessageBusConnectionState == MessageBusConnectionState.NotConnected)
            {
                SendHandshakeRequest();
            }
            else if (DateTime.UtcNow - lastSignOfLife > HeartbeatTimeout)
            {
                log.Warn("MessageBusAdapter {0}: no heartbeat for {1}, message bus lost.", adapterId, HeartbeatTimeout);
                SetConnectionState(MessageBusConnectionState.NotConnected);
            }
        }

        private void SetConnectionState(MessageBusConnectionState state)
        {
            BaseMessage[] toSend = Array.Empty<BaseMessage>();
            lock (stateLock)
            {
                if (MessageBusConnectionState == state)
                    return;

                MessageBusConnectionState = state;
                if (state == MessageBusConnectionState.Connected)
                {
                    toSend = pendingMessages.ToArray();
                    pendingMessages.Clear();
                }
            }

            log.Info("MessageBusAdapter {0}: {1}", adapterId, state);
            foreach (var message in toSend)
                Publish(message);

            MessageBusConnectionStateChanged?.Invoke(this, state);
        }

        /// <summary>
        /// Sends a discovery request to the multicast group and collects the YOUVIs that answer
        /// within timeout milliseconds.
        /// </summary>
        public static async Task<IEnumerable<YouviOsInformation>> FindAvailableYouviOses(int timeout)
        {
            var found = new List<YouviOsInformation>();
            using (var udpClient = new UdpClient(new IPEndPoint(IPAddress.Any, 0)))
            using (var cts = new CancellationTokenSource(timeout))
            {
                var pattern = Constants.DiscoveryRequestPattern;
                await udpClient.SendAsync(pattern, pattern.Length, new IPEndPoint(Constants.DiscoveryMulticastAddress, Constants.DiscoveryMulticastPort));

                try
                {
                    while (true)
                    {
                        UdpReceiveResult result = await udpClient.ReceiveAsync(cts.Token);
                        try
                        {
                            var information = YouviOsInformation.Decode(result.Buffer);
                            if (information != null && !found.Any(f => f.Id == information.Id && f.IpAddress == information.IpAddress))
                                found.Add(information);
                        }
                        catch (Exception ex)
                        {
                            log.Warn($"Discovery: unreadable answer from {result.RemoteEndPoint}", ex);
                        }
                    }
                }
                catch (OperationCanceledException)
                {
                    // The time for answers is over.
                }
            }

            return found;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposed)
                return;

            disposed = true;
            if (disposing)
            {
                poller.Stop();
                poller.Dispose();
                subscriber.Dispose();
                lock (sendLock)
                {
                    publisher.Dispose();
                }
            }
        }
    }
}
