/*
 * Checks the broker from the collection's MessageBusTestHost through real adapters on loopback:
 * relaying by topic, answering a handshake, dropping topics that only share a prefix, and logging
 * what passes. Each test opens its own adapters on the fixture's two ports and waits until they
 * report Connected. It then sends again and again, because a message sent before a subscription
 * reaches the broker is lost. Every wait is bounded by the shared ten-second Timeout, so a broken
 * bus fails a test instead of hanging it.
 */
using System.Collections.Concurrent;
using System.Net;
using GALNOTO.MessageBus.Common;
using GALNOTO.MessageBus.Common.Message;
using GALNOTO.MessageBus.Common.Message.Internal;
using GALNOTO.MessageBus.Common.Message.KnxConnection.IPRouterSettings;
using Serilog;
using Serilog.Core;
using Serilog.Events;
using Xunit;

namespace Backend.Tests.P018;

/// <summary>
/// The bus as 019 starts it, with 018's MessageBusAdapter as client.
/// </summary>
[Collection("MessageBus")]
public class MessageBusTests
{
    private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);
    private readonly MessageBusTestHost _bus;

    public MessageBusTests(MessageBusTestHost bus)
    {
        _bus = bus;
    }

    /// <summary>
    /// Each call opens a new adapter on the fixture's sub and pub ports, and callers dispose it
    /// with using.
    /// </summary>
    private MessageBusAdapter Connect()
    {
        return new MessageBusAdapter(IPAddress.Loopback, _bus.Configuration.ZeroMQSubPort, _bus.Configuration.ZeroMQPubPort, false);
    }

    /// <summary>
    /// Polls the state every 50 ms; once Timeout has passed without Connected, the Assert fails the
    /// test.
    /// </summary>
    private static void WaitConnected(MessageBusAdapter adapter)
    {
        var until = DateTime.UtcNow + Timeout;
        while (adapter.MessageBusConnectionState != MessageBusConnectionState.Connected)
        {
            Assert.True(DateTime.UtcNow < until, "adapter did not connect to the bus");
            Thread.Sleep(50);
        }
    }

    /// <summary>
    /// Sends until the receiver has something (a subscription reaches the publisher only after a moment).
    /// </summary>
    private static T SendUntilReceived<T>(MessageBusAdapter sender, BlockingCollection<T> received, params BaseMessage[] messages)
    {
        // Each round sends all the given messages again and then waits up to 300 ms, so about
        // thirty rounds fit in ten seconds. Only the first item taken is returned; later arrivals
        // stay in received for the caller to inspect.
        var until = DateTime.UtcNow + Timeout;
        while (DateTime.UtcNow < until)
        {
            foreach (var message in messages)
                sender.SendMessage(message);
            if (received.TryTake(out T item, 300))
                return item;
        }
        throw new Xunit.Sdk.XunitException("message was not relayed");
    }

    [Fact]
    public void Broker_relays_a_message_to_the_adapter_that_subscribed_to_its_topic()
    {
        using var sender = Connect();
        using var receiver = Connect();
        var received = new BlockingCollection<BaseMessage>();
        receiver.MessageReceived += (_, message) => received.Add(message);
        receiver.SubscribeToMessage(ServiceStartedMessage.MessageTopic);
        WaitConnected(sender);
        WaitConnected(receiver);

        var message = SendUntilReceived(sender, received, new ServiceStartedMessage { ServiceName = "P018", Started = true });

        var started = Assert.IsType<ServiceStartedMessage>(message);
        Assert.Equal("P018", started.ServiceName);
        Assert.True(started.Started);
    }

    [Fact]
    public void Handshake_request_is_answered_with_a_response_for_the_same_id()
    {
        using var client = Connect();
        var responses = new BlockingCollection<HandshakeResponseMessage>();
        client.MessageReceived += (_, message) =>
        {
            if (message is HandshakeResponseMessage response)
                responses.Add(response);
        };
        client.SubscribeToMessage(Topics.HANDSHAKE_RESPONSE);
        WaitConnected(client);

        // A fresh id tells this test's answer apart from responses to other handshake requests,
        // which are taken and dropped.
        var id = Guid.NewGuid();
        var until = DateTime.UtcNow + Timeout;
        HandshakeResponseMessage answer = null;
        while (answer == null && DateTime.UtcNow < until)
        {
            client.ForceSendMessage(new HandshakeRequestMessage(id));
            // Drains everything that arrived in this round and stops at the first response whose
            // AdapterId matches.
            while (responses.TryTake(out var response, 300))
            {
                if (response.AdapterId == id)
                {
                    answer = response;
                    break;
                }
            }
        }

        Assert.NotNull(answer);
    }

    [Fact]
    public void A_topic_that_only_starts_with_the_subscribed_topic_is_not_delivered()
    {
        using var sender = Connect();
        using var receiver = Connect();
        var received = new BlockingCollection<BaseMessage>();
        receiver.MessageReceived += (_, message) => received.Add(message);
        receiver.SubscribeToMessage(IpRouterSettingsMessage.MessageTopic);
        WaitConnected(sender);
        WaitConnected(receiver);

        // "IpRouterSettingsChanged" starts with "IpRouterSettings": ZeroMQ lets it through, the adapter must not.
        var message = SendUntilReceived(sender, received, new IpRouterSettingsChangedMessage(), new IpRouterSettingsMessage());

        // SendUntilReceived returned the first message taken. The next assert checks that nothing
        // left in received is the Changed message, which went out first in every round.
        Assert.IsType<IpRouterSettingsMessage>(message);
        Assert.DoesNotContain(received, m => m is IpRouterSettingsChangedMessage);
    }

    [Fact]
    public void Broker_logger_logs_the_messages_that_pass()
    {
        var sink = new CaptureSink();
        var previous = Log.Logger;
        // A separate Debug-level logger whose only sink is the capture, so the broker's Debug
        // lines are recorded as rendered text.
        var capture = new LoggerConfiguration().MinimumLevel.Debug().WriteTo.Sink(sink).CreateLogger();
        try
        {
            using var client = Connect();
            WaitConnected(client);
            var id = Guid.NewGuid();
            var until = DateTime.UtcNow + Timeout;
            // Stops when a rendered line carries the handshake id, or at Timeout, after which the
            // assert reports the failure.
            while (!sink.Lines.Any(l => l.Contains(id.ToString())) && DateTime.UtcNow < until)
            {
                // Set on every round: a service started by another test may configure the global logger meanwhile.
                Log.Logger = capture;
                client.ForceSendMessage(new HandshakeRequestMessage(id));
                Thread.Sleep(300);
            }

            Assert.Contains(sink.Lines, l => l.Contains(HandshakeRequestMessage.MessageTopic) && l.Contains(id.ToString()));
        }
        finally
        {
            // Restoring the previous global logger keeps later tests and services from writing
            // into this test's sink.
            Log.Logger = previous;
        }
    }

    private sealed class CaptureSink : ILogEventSink
    {
        /// <summary>
        /// A concurrent queue, because lines are enqueued from the broker's side while the test
        /// thread searches them.
        /// </summary>
        public ConcurrentQueue<string> Lines { get; } = new();

        public void Emit(LogEvent logEvent) => Lines.Enqueue(logEvent.RenderMessage());
    }
}
