using System.Net;
using Backend.Tests.P018;
using GALNOTO.MessageBus.Common;
using GALNOTO.MessageBus.Common.Message;
using GALNOTO.MessageBus.Common.Message.Licensing;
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
    private readonly MessageBusTestHost _bus = new();
    private readonly RestServiceHost _rest;

    public LicenceOverBusTests()
    {
        // The service reads the bus ports from the shared file at start; it gets free ports for this test only.
        _rest = _bus.WithBusPorts(() => new RestServiceHost(new Dictionary<string, string> { ["TALDALOR_LICENSE_DIR"] = _licences }));
    }

    [Fact]
    public async Task NewProductGetsTrialAndNoKeyIsAccepted()
    {
        string product = "com.test.p022." + Guid.NewGuid().ToString("N");
        using var bus = new MessageBusAdapter(IPAddress.Loopback, _bus.Configuration.ZeroMQSubPort, _bus.Configuration.ZeroMQPubPort, false);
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

    public void Dispose()
    {
        _rest?.Dispose();
        _bus.Dispose();
        // The service's trial marks (its own fixed folder) and stored licences of this test are removed again.
        foreach (string mark in (Directory.Exists(TrialMarks) ? Directory.GetFiles(TrialMarks) : Array.Empty<string>()).Except(_marksBefore))
            File.Delete(mark);
        if (Directory.Exists(_licences))
            Directory.Delete(_licences, true);
    }
}
