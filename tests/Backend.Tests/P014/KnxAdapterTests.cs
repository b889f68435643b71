using System.Collections.Concurrent;
using System.Net;
using GALNOTO.KnxAdapter.Service;
using GALNOTO.MessageBus.Common;
using GALNOTO.MessageBus.Common.Message;
using GALNOTO.MessageBus.Common.Message.KnxConnection;
using GALNOTO.MessageBus.Common.Message.KnxConnection.IPRouterSettings;
using GALNOTO.MessageBus.Common.Message.Licensing;
using GALNOTO.MessageBus.Common.Models.KnxConnection;
using Xunit;

namespace Backend.Tests.P014;

/// <summary>
/// 014's KNXAdapterWorker on the bus 019 runs (P018's test host), with a peer on the bus in the roles of the
/// licence service and of the clients that ask the adapter.
/// </summary>
[Collection("MessageBus")]
public class KnxAdapterTests
{
    private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(20);
    private readonly P018.MessageBusTestHost _bus;

    public KnxAdapterTests(P018.MessageBusTestHost bus)
    {
        _bus = bus;
    }

    private MessageBusAdapter Peer(BlockingCollection<BaseMessage> received, params string[] topics)
    {
        var configuration = _bus.Configuration;
        var peer = new MessageBusAdapter(IPAddress.Loopback, configuration.ZeroMQSubPort, configuration.ZeroMQPubPort, false);
        foreach (string topic in topics)
            peer.SubscribeToMessage(topic);
        peer.MessageReceived += (_, message) => received.Add(message);
        var until = DateTime.UtcNow + Timeout;
        while (peer.MessageBusConnectionState != MessageBusConnectionState.Connected)
        {
            Assert.True(DateTime.UtcNow < until, "peer did not connect to the bus");
            Thread.Sleep(50);
        }
        return peer;
    }

    private KNXAdapterWorker StartWorker()
    {
        var worker = new KNXAdapterWorker();
        worker.Initialize(IPAddress.Loopback, _bus.Configuration);
        return worker;
    }

    private static T Next<T>(BlockingCollection<BaseMessage> received, Func<T, bool> match, Action resend = null) where T : BaseMessage
    {
        var until = DateTime.UtcNow + Timeout;
        while (DateTime.UtcNow < until)
        {
            resend?.Invoke();
            if (received.TryTake(out var message, 500) && message is T typed && match(typed))
                return typed;
        }
        throw new TimeoutException($"no {typeof(T).Name}");
    }

    [Fact]
    public void ConnectionStateRequestIsAnsweredOnTheBus()
    {
        var received = new BlockingCollection<BaseMessage>();
        using var worker = StartWorker();
        using var peer = Peer(received, ConnectionStateMessage.MessageTopic);

        var state = Next<ConnectionStateMessage>(received, _ => true, () => peer.SendMessage(new GetConnectionStateMessage()));

        Assert.Equal(KNXConnectionState.Closed, state.ConnectionState);
        Assert.Equal(EClosedError.None, state.Error);
    }

    [Fact]
    public void RefusedLicenceKeepsTheKnxConnectionClosed()
    {
        var received = new BlockingCollection<BaseMessage>();
        using var worker = StartWorker();
        using var peer = Peer(received, ConnectionStateMessage.MessageTopic, LicenseInfoRequestMessage.MessageTopic);
        // The licence service's answer for a product without a valid licence (the licence stand-in refuses every key).
        peer.MessageReceived += (_, message) =>
        {
            if (message is LicenseInfoRequestMessage request)
                peer.SendMessage(new LicenseInfoResponseMessage(EBelriniaOsLicenseType.TrialLicenseExpired, DateTime.Now.AddDays(-1), request.HardwareKey, request.ProductKey, "Trial"));
        };
        var usb = new UsbInterfaceDevice { ProductName = "KNX USB", DevicePath = "/dev/hidraw-knx", TaldaLorSerialNumber = "00FA10000001" };

        // Each open request asks for the licence anew; the adapter waits only briefly for each answer, so the
        // request is repeated until the refusal has come through.
        Action open = () => peer.SendMessage(new OpenKnxConnectionUSBMessage(usb, new RouterConfiguration()));
        var request = Next<LicenseInfoRequestMessage>(received, _ => true, open);
        Assert.Equal("KnxAdapter", request.ProductKey);
        var state = Next<ConnectionStateMessage>(received, s => s.Error == EClosedError.InvalidLicense, open);
        Assert.Equal(KNXConnectionState.Closed, state.ConnectionState);
    }
}
