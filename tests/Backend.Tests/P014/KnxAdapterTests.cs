/*
 * Runs KNXAdapterWorker against the shared test message bus and drives it from a peer adapter,
 * which subscribes to chosen topics, collects what arrives and answers requests in the roles of
 * other services. Peer connects the peer and waits, StartWorker starts the adapter, and Next takes
 * messages off the collection until one of the wanted type and shape arrives, optionally resending
 * a request each round. The last test instead starts the built program as a separate process from
 * a copied output folder whose settings raise the log level.
 */
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Net;
using GALNOTO.KnxAdapter.Service;
using GALNOTO.MessageBus.Common;
using GALNOTO.MessageBus.Common.Message;
using GALNOTO.MessageBus.Common.Message.KnxConnection;
using GALNOTO.MessageBus.Common.Message.KnxConnection.IPRouterSettings;
using GALNOTO.MessageBus.Common.Message.Licensing;
using GALNOTO.MessageBus.Common.Message.Settings;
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
    /// <summary>
    /// Upper bound for connecting and for each awaited message; a test fails only after waiting
    /// this long.
    /// </summary>
    private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(20);
    private readonly P018.MessageBusTestHost _bus;

    public KnxAdapterTests(P018.MessageBusTestHost bus)
    {
        _bus = bus;
    }

    /// <summary>
    /// Creates a bus adapter on the loopback address with the test host's ports and subscribes it
    /// to the given topics. It returns only once the adapter reports Connected, polling every 50
    /// ms, so the test's first send does not go out from an unconnected peer.
    /// </summary>
    private MessageBusAdapter Peer(BlockingCollection<BaseMessage> received, params string[] topics)
    {
        var configuration = _bus.Configuration;
        var peer = new MessageBusAdapter(IPAddress.Loopback, configuration.ZeroMQSubPort, configuration.ZeroMQPubPort, false);
        foreach (string topic in topics)
            peer.SubscribeToMessage(topic);
        // Every received message goes into the collection, including requests that later handlers
        // answer, so tests can assert on the requests themselves.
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

    /// <summary>
    /// Polls in rounds of up to 500 ms, each round first calling resend and then taking one
    /// message. Messages of another type, or ones failing match, are taken and dropped, so a later
    /// Next call cannot see them. The order of Next calls therefore has to follow the order in
    /// which the messages are sent.
    /// </summary>
    private static T Next<T>(BlockingCollection<BaseMessage> received, Func<T, bool> match, Action resend = null) where T : BaseMessage
    {
        var until = DateTime.UtcNow + Timeout;
        while (DateTime.UtcNow < until)
        {
            // Resending each round repeats a request whose earlier copy brought no wanted answer
            // within that round.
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

        // The worker is started before the peer here, so the state request is repeated until a
        // ConnectionStateMessage comes back.
        var state = Next<ConnectionStateMessage>(received, _ => true, () => peer.SendMessage(new GetConnectionStateMessage()));

        // No connection was ever opened, so the adapter reports Closed without an error.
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
            // This handler was attached after the collecting one, so each request is in the
            // collection before its answer is sent. The refusal echoes the request's hardware and
            // product keys and gives an expiry one day in the past.
            if (message is LicenseInfoRequestMessage request)
                peer.SendMessage(new LicenseInfoResponseMessage(EBelriniaOsLicenseType.TrialLicenseExpired, DateTime.Now.AddDays(-1), request.HardwareKey, request.ProductKey, "Trial"));
        };
        var usb = new UsbInterfaceDevice { ProductName = "KNX USB", DevicePath = "/dev/hidraw-knx", TaldaLorSerialNumber = "00FA10000001" };

        // Each open request asks for the licence anew; the adapter waits only briefly for each answer, so the
        // request is repeated until the refusal has come through.
        Action open = () => peer.SendMessage(new OpenKnxConnectionUSBMessage(usb, new RouterConfiguration()));
        // The open request is resent each round until the worker's licence request shows up; its
        // product key is then checked.
        var request = Next<LicenseInfoRequestMessage>(received, _ => true, open);
        Assert.Equal("KnxAdapter", request.ProductKey);
        // Connection-state messages with other errors are dropped until the one naming
        // InvalidLicense arrives.
        var state = Next<ConnectionStateMessage>(received, s => s.Error == EClosedError.InvalidLicense, open);
        Assert.Equal(KNXConnectionState.Closed, state.ConnectionState);
    }

    [Fact]
    public void AtStartAndOnReconnectTheStoredUsbInterfaceIsOpenedAfterTheLicenceIsAsked()
    {
        var received = new BlockingCollection<BaseMessage>();
        // The peer exists before the worker starts and also subscribes to the open-request topic,
        // so it sees the open request the worker sends on its own at start.
        using var peer = Peer(received, OpenKnxConnectionUSBMessage.MessageTopic, LicenseInfoRequestMessage.MessageTopic,
            ConnectionStateMessage.MessageTopic, BelriniaOsSettingsRequestMessage.MessageTopic);
        var usb = new UsbInterfaceDevice { ProductName = "KNX USB", DevicePath = "/dev/hidraw-knx", TaldaLorSerialNumber = "00FA10000002" };
        var address = IPAddress.Parse("127.0.0.2");
        // In the roles of the settings service (the stored settings: a USB interface and the server's IP address) and
        // of the licence service (no valid licence).
        peer.MessageReceived += (_, message) =>
        {
            if (message is BelriniaOsSettingsRequestMessage)
                peer.SendMessage(new BelriniaOsSettingsResponseMessage("en", Guid.NewGuid(), "P014", address, null, EConnectionType.USB, null, usb, null, null, 10, 40, false, Guid.Empty));
            if (message is LicenseInfoRequestMessage request)
                peer.SendMessage(new LicenseInfoResponseMessage(EBelriniaOsLicenseType.TrialLicenseExpired, DateTime.Now.AddDays(-1), request.HardwareKey, request.ProductKey, "Trial"));
        };

        using var worker = StartWorker();
        AssertOpenedAndRefused();
        // ReconnectMessage makes the worker go through the same sequence again, which the second
        // call checks.
        peer.SendMessage(new ReconnectMessage());
        AssertOpenedAndRefused();

        // Takes, in this order, the open request, the licence request and the refusing state
        // message. None is resent here, because the worker produces them itself after the settings
        // answer. The order matters because Next drops whatever it passes over.
        void AssertOpenedAndRefused()
        {
            var open = Next<OpenKnxConnectionUSBMessage>(received, _ => true);
            Assert.Equal(usb.DevicePath, open.UsbInterface.DevicePath);
            Assert.Equal(address, open.RouterConfiguration.IPAddress);
            Assert.Equal("KnxAdapter", Next<LicenseInfoRequestMessage>(received, _ => true).ProductKey);
            Assert.Equal(KNXConnectionState.Closed, Next<ConnectionStateMessage>(received, s => s.Error == EClosedError.InvalidLicense).ConnectionState);
        }
    }

    [Fact]
    public void TheProgramLogsAtTheLevelOfItsSettings()
    {
        // The built program (README start) from a copy of its output whose appsettings.json gives the level Debug.
        var testBin = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd('/'));
        // Climbs from the test output folder to the repository root: with the tests in
        // tests/Backend.Tests/bin/Debug/net10.0, the five parents are Debug, bin, Backend.Tests,
        // tests and the root.
        string root = testBin.Parent!.Parent!.Parent!.Parent!.Parent!.FullName;
        // testBin.Parent.Name is the build configuration, so the service comes from the output of
        // the same configuration as the tests.
        string output = Path.Combine(root, "014_GALNOTOKnxAdapterService", "bin", testBin.Parent!.Name, "net10.0");
        // Working on a copy leaves the build output's settings file unchanged.
        string copy = Directory.CreateTempSubdirectory("p014-loglevel-").FullName;
        foreach (string file in Directory.GetFiles(output, "*", SearchOption.AllDirectories))
        {
            string target = Path.Combine(copy, Path.GetRelativePath(output, file));
            Directory.CreateDirectory(Path.GetDirectoryName(target)!);
            File.Copy(file, target);
        }
        string settings = Path.Combine(copy, "appsettings.json");
        // Plain text replacement: every quoted "Information" value in the file becomes "Debug".
        File.WriteAllText(settings, File.ReadAllText(settings).Replace("\"Information\"", "\"Debug\""));

        // Its first bus message waits for the bus connection, which it logs at Debug.
        var debugLogged = new ManualResetEventSlim();
        using Process process = _bus.WithBusPorts(() =>
        {
            var start = new ProcessStartInfo("dotnet", $"\"{Path.Combine(copy, "GALNOTO.KnxAdapter.Service.dll")}\"") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            var started = Process.Start(start)!;
            // A line containing " DBG]" counts as a Debug log line, and the first one sets the
            // event.
            started.OutputDataReceived += (_, e) => { if (e.Data?.Contains(" DBG]") == true) debugLogged.Set(); };
            // Standard error is redirected too and has to be read, or the child can block once
            // that pipe fills; its lines are discarded.
            started.ErrorDataReceived += (_, _) => { };
            started.BeginOutputReadLine();
            started.BeginErrorReadLine();
            // Waits at most Timeout; the assertion after the start checks whether the event was
            // actually set.
            debugLogged.Wait(Timeout);
            return started;
        });
        try
        {
            Assert.True(debugLogged.IsSet, "no Debug line logged");
        }
        finally
        {
            // Kills the child and any process it started, waits up to five seconds for it to end,
            // then deletes the copied folder.
            process.Kill(entireProcessTree: true);
            process.WaitForExit(5000);
            Directory.Delete(copy, true);
        }
    }
}
