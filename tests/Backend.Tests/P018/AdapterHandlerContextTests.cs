using System.Collections.Concurrent;
using System.Net;
using GALNOTO.MessageBus.Common;
using GALNOTO.MessageBus.Common.Message;
using Xunit;

namespace Backend.Tests.P018;

/// <summary>
/// Handlers must not run under the poller's synchronization context: an await in an async handler that
/// finishes after Dispose would post to the disposed poller and end the process.
/// </summary>
[Collection("MessageBus")]
public class AdapterHandlerContextTests
{
    private readonly MessageBusTestHost _bus;

    public AdapterHandlerContextTests(MessageBusTestHost bus)
    {
        _bus = bus;
    }

    [Fact]
    public void MessageReceived_handler_runs_without_a_synchronization_context()
    {
        using var sender = new MessageBusAdapter(IPAddress.Loopback, _bus.Configuration.ZeroMQSubPort, _bus.Configuration.ZeroMQPubPort, false);
        using var receiver = new MessageBusAdapter(IPAddress.Loopback, _bus.Configuration.ZeroMQSubPort, _bus.Configuration.ZeroMQPubPort, false);
        var contexts = new BlockingCollection<string>();
        receiver.MessageReceived += (_, _) => contexts.Add(SynchronizationContext.Current?.GetType().Name ?? "none");
        receiver.SubscribeToMessage(ServiceStartedMessage.MessageTopic);

        var until = DateTime.UtcNow + TimeSpan.FromSeconds(10);
        string context = null;
        while (context == null && DateTime.UtcNow < until)
        {
            sender.ForceSendMessage(new ServiceStartedMessage { ServiceName = "P018", Started = true });
            contexts.TryTake(out context, 300);
        }

        Assert.Equal("none", context);
    }
}
