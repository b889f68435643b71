using System.Net;
using System.Net.Sockets;
using GALNOTO.MessageBus.Common;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Message;
using GALNOTO.MessageBus.Common.Message.Licensing;
using GALNOTO.MessageBus.Common.Models.Discovery;
using GALNOTO.MessageBus.Service;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Xunit;

namespace Backend.Tests.P022;

/// <summary>
/// The REST service answers the licence requests 014 sends over the bus before every KNX connection: a new product
/// gets the 90-day trial, and no licence key is accepted. Broker (019) and service run on free loopback ports.
/// </summary>
public sealed class LicenceOverBusTests : IDisposable
{
    private const string TrialMarks = "/var/lib/galnoto-rest/trialmarks";
    private readonly string _licences = Path.Combine(Path.GetTempPath(), "p022-lic-" + Guid.NewGuid().ToString("N"));
    private readonly string[] _marksBefore = Directory.Exists(TrialMarks) ? Directory.GetFiles(TrialMarks) : Array.Empty<string>();
    private readonly IHost _broker;
    private readonly RestServiceHost _rest;
    private readonly YouviServicesConfiguration _ports;

    public LicenceOverBusTests()
    {
        // The service reads the bus ports from the shared file at start; it gets free ports for this test only.
        string path = YouviServicesConfigurationManager.YouviServicesConfigurationFilePath;
        Directory.CreateDirectory(Path.GetDirectoryName(path)!);
        string original = File.Exists(path) ? File.ReadAllText(path) : null;
        try
        {
            _ports = YouviServicesConfigurationManager.Read() ?? new YouviServicesConfiguration { MySQLServerPort = 3306 };
            _ports.ZeroMQSubPort = FreePort();
            _ports.ZeroMQPubPort = FreePort();
            YouviServicesConfigurationManager.Write(_ports);
            _broker = new HostBuilder()
                .ConfigureServices(services =>
                {
                    services.AddSingleton(new TaskCompletionSource<bool>());
                    services.AddHostedService<ServiceAdapter>();
                })
                .Build();
            _broker.StartAsync().GetAwaiter().GetResult();
            _rest = new RestServiceHost(new Dictionary<string, string> { ["TALDALOR_LICENSE_DIR"] = _licences });
        }
        finally
        {
            if (original != null)
                File.WriteAllText(path, original);
            else
                File.Delete(path);
        }
    }

    [Fact]
    public async Task NewProductGetsTrialAndNoKeyIsAccepted()
    {
        string product = "com.test.p022." + Guid.NewGuid().ToString("N");
        using var bus = new MessageBusAdapter(IPAddress.Loopback, _ports.ZeroMQSubPort, _ports.ZeroMQPubPort, false);
        var licence = new TaskCompletionSource<LicenseInfoResponseMessage>(TaskCreationOptions.RunContinuationsAsynchronously);
        var activation = new TaskCompletionSource<ActivateLicenseResponseMessage>(TaskCreationOptions.RunContinuationsAsynchronously);
        bus.MessageReceived += (_, message) =>
        {
            if (message is LicenseInfoResponseMessage info && info.ProductKey == product) licence.TrySetResult(info);
            if (message is ActivateLicenseResponseMessage response) activation.TrySetResult(response);
        };
        bus.SubscribeToMessage(LicenseInfoResponseMessage.MessageTopic);
        bus.SubscribeToMessage(ActivateLicenseResponseMessage.MessageTopic);

        // Subscriptions take a moment to reach the broker; like 014, the request is repeated until answered.
        for (int i = 0; i < 15 && !licence.Task.IsCompleted; i++)
        {
            bus.SendMessage(new LicenseInfoRequestMessage(product, "p022-hardware"));
            await Task.WhenAny(licence.Task, Task.Delay(1000));
        }
        Assert.True(licence.Task.IsCompleted, "no licence answer");
        Assert.Equal(EBelriniaOsLicenseType.TrialLicense, licence.Task.Result.LicenseType);
        Assert.True(licence.Task.Result.ExpirationDate > DateTime.Now.AddDays(89));

        bus.SendMessage(new ActivateLicenseRequestMessage("ANY-KEY-1234", product, "p022-hardware"));
        Assert.Same(activation.Task, await Task.WhenAny(activation.Task, Task.Delay(10000)));
        Assert.False(activation.Task.Result.IsValidLicense);
    }

    private static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    public void Dispose()
    {
        _rest?.Dispose();
        _broker?.StopAsync(TimeSpan.FromSeconds(5)).GetAwaiter().GetResult();
        _broker?.Dispose();
        // The service's trial marks (its own fixed folder) and stored licences of this test are removed again.
        foreach (string mark in (Directory.Exists(TrialMarks) ? Directory.GetFiles(TrialMarks) : Array.Empty<string>()).Except(_marksBefore))
            File.Delete(mark);
        if (Directory.Exists(_licences))
            Directory.Delete(_licences, true);
    }
}
