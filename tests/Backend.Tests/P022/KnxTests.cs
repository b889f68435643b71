using System.Net;
using Backend.Tests.P018;
using GALNOTO.MessageBus.Common;
using GALNOTO.MessageBus.Common.Message;
using GALNOTO.MessageBus.Common.Message.Database;
using GALNOTO.MessageBus.Common.Message.IPFilteringRules;
using GALNOTO.MessageBus.Common.Message.KnxConnection;
using GALNOTO.MessageBus.Common.Message.Licensing;
using GALNOTO.MessageBus.Common.Message.Telegram;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Models.KnxConnection;
using GALNOTO.MessageBus.Common.Models.Discovery;
using GALNOTO.MessageBus.Common.Models.UserSettings;
using Microsoft.AspNetCore.SignalR.Client;
using Newtonsoft.Json.Linq;
using TaldaLor.Crypto.Common.Models;
using TaldaLor.Crypto.RestClient;
using Xunit;

namespace Backend.Tests.P022;

/// <summary>
/// The KNX side of the REST service with the bus (019's broker on free loopback ports), the database service (011,
/// which stores the telegrams it sees) and the REST service on its own database; a bus client stands where the KNX
/// adapter (014) would be.
/// </summary>
public sealed class KnxTests : IClassFixture<KnxTests.Services>
{
    public sealed class Services : IDisposable
    {
        public readonly string Database = "youvi_p022_knx_" + P010.YouviTestDatabase.CheckoutName;
        public RestServiceHost Host { get; }
        public YouviServicesConfiguration Ports => _bus.Configuration;
        private readonly MessageBusTestHost _bus;
        private readonly System.Diagnostics.Process _database;
        private const string TrialMarks = "/var/lib/galnoto-rest/trialmarks";
        private readonly string[] _marksBefore = Directory.Exists(TrialMarks) ? Directory.GetFiles(TrialMarks) : Array.Empty<string>();

        public Services()
        {
            P022Database.Clone(Database);
            P022Database.AddAdministrator(Database);
            // The services read the bus ports from the shared file at start; they get free ports for these tests only.
            // Other tests rewrite that file too, so it is written right before each start and the REST service is
            // checked to be on this bus (a licence request it answers), else started again.
            _bus = new MessageBusTestHost();
            _database = _bus.WithBusPorts(() => P022Database.StartDatabaseService(Database));
            for (int attempt = 0; attempt < 3 && Host == null; attempt++)
            {
                var host = _bus.WithBusPorts(() => new RestServiceHost(new Dictionary<string, string> { ["YOUVI_DB_NAME"] = Database, ["YOUVI_DB_HOST"] = "127.0.0.1", ["TALDALOR_LICENSE_DIR"] = Path.Combine(Path.GetTempPath(), "p022-knx-lic") }));
                if (OnThisBus())
                    Host = host;
                else
                    host.Dispose();
            }
            Assert.NotNull(Host);
        }

        private bool OnThisBus()
        {
            using MessageBusAdapter bus = Bus(LicenseInfoResponseMessage.MessageTopic);
            var answered = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
            bus.MessageReceived += (_, message) => { if (message is LicenseInfoResponseMessage) answered.TrySetResult(); };
            for (int i = 0; i < 10 && !answered.Task.IsCompleted; i++)
            {
                bus.SendMessage(new LicenseInfoRequestMessage("com.test.p022.bus", "p022-hardware"));
                answered.Task.Wait(1000);
            }
            return answered.Task.IsCompleted;
        }

        public MessageBusAdapter Bus(params string[] topics)
        {
            var bus = new MessageBusAdapter(IPAddress.Loopback, Ports.ZeroMQSubPort, Ports.ZeroMQPubPort, false);
            foreach (string topic in topics) bus.SubscribeToMessage(topic);
            return bus;
        }

        public void Dispose()
        {
            Host?.Dispose();
            _database?.Kill(true);
            _database?.Dispose();
            _bus?.Dispose();
            P022Database.Drop(Database);
            // The trial mark the bus check made is removed again.
            foreach (string mark in (Directory.Exists(TrialMarks) ? Directory.GetFiles(TrialMarks) : Array.Empty<string>()).Except(_marksBefore))
                File.Delete(mark);
        }
    }

    private readonly Services _services;

    public KnxTests(Services services) => _services = services;

    private static async Task<List<T>> Collect<T>(MessageBusAdapter bus, Func<T, bool> match, int count, int seconds = 10) where T : class
    {
        var seen = new List<T>();
        var enough = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
        bus.MessageReceived += (_, message) =>
        {
            if (message is T typed && match(typed))
                lock (seen) { seen.Add(typed); if (seen.Count >= count) enough.TrySetResult(); }
        };
        await Task.WhenAny(enough.Task, Task.Delay(seconds * 1000));
        lock (seen) return seen.ToList();
    }

    [Fact]
    public async Task CommandsGoOntoTheBusAndAreStoredAsHistoryAndTheGeneratorFollows()
    {
        using RestClientCrypto client = ProjectsTests.Client(_services.Host);
        using MessageBusAdapter adapter = _services.Bus(BelriniaTelegramMessage.MessageTopic);
        await Task.Delay(1000);
        var telegrams = Collect<BelriniaTelegramMessage>(adapter, t => t.BelriniaTelegramSource == BelriniaTelegramSource.Rest, 4);

        Assert.True((await client.Post<JToken>("api/v4/command", new { DestinationAddress = "1/0/1", DatapointTypeNumber = "1.001", Value = "1", KnxCommandType = "Write" })).IsSuccess);
        // A read carries no value: refused.
        Assert.Equal(HttpStatusCode.BadRequest, (await client.Post<JToken>("api/v4/command", new { DestinationAddress = "1/0/1", DatapointTypeNumber = "1.001", Value = "1", KnxCommandType = "ValueRead" })).StatusCode);
        Assert.True((await client.Post<JToken>("api/v4/command/raw", new { DestinationAddress = "1/0/2", Value = "01,FF", KnxCommandType = "Write" })).IsSuccess);
        // A raw read carries no value and goes out as a read.
        Assert.True((await client.Post<JToken>("api/v4/command/raw", new { DestinationAddress = "1/0/2", Value = "", KnxCommandType = "ValueRead" })).IsSuccess);
        // cEMI L_Data.req 1.1.1 -> 1/0/3, GroupValueWrite 1
        Assert.True((await client.Post<JToken>("api/v4/command/cemi-encoded", new byte[] { 0x11, 0x00, 0xBC, 0xE0, 0x11, 0x01, 0x08, 0x03, 0x01, 0x00, 0x81 })).IsSuccess);
        var sent = await telegrams;
        Assert.Equal(4, sent.Count);

        var payload = await client.Get<JToken>("api/v4/command/payload?destinationAddress=1/0/1&datapointTypeNumber=1.001&value=1");
        Assert.True(payload.IsSuccess, payload.ErrorMessage);

        // The database service stored what passed the bus; the history reads it back.
        JToken history = null;
        Assert.True(EtsFiles.WaitFor(() => (history = client.Post<JToken>("api/v4/telegrams", new { Offset = 0, Count = 50 }).Result.Body)?["Messages"]?.Count() >= 3, 15));
        // The zip export answers a file (encrypted bytes), which the crypto client's JSON read cannot decode.
        await Assert.ThrowsAsync<FormatException>(() => client.Post<JToken>("api/v4/zip-export", new { Offset = 0, Count = 50 }));

        // The test generator: a year of hourly telegrams (dated back) onto the bus.
        var generated = Collect<BelriniaTelegramMessage>(adapter, t => t.BelriniaTelegram.TimeStamp < DateTime.UtcNow.AddHours(-1), 100, 30);
        var result = await client.Post<JToken>("api/v4/telegrams/test/generate?groupAddress=2/0/1&dataPointId=5.010&numberOfYears=1", new { }, TimeSpan.FromMinutes(3));
        Assert.True(result.IsSuccess, result.ErrorMessage);
        Assert.True((await generated).Count >= 100);
    }

    [Fact]
    public async Task ConnectionRoutesAskTheKnxAdapter()
    {
        using RestClientCrypto client = ProjectsTests.Client(_services.Host);
        using MessageBusAdapter adapter = _services.Bus(GetConnectionStateMessage.MessageTopic);
        adapter.MessageReceived += (_, message) =>
        {
            if (message is GetConnectionStateMessage)
                adapter.SendMessage(new ConnectionStateMessage(KNXConnectionState.Limited, default));
        };
        await Task.Delay(1000);
        Assert.Equal(nameof(KNXConnectionState.Limited), (string)(await client.Get<JToken>("api/v4/connection")).Body);
        // No connector with that id: the service answers without asking.
        var connect = await client.Post<JToken>("api/v4/connection/connect", new { DeviceId = "no-such-device" });
        Assert.Equal(KNXConnectionState.KNX_AL_DISCONNECT, Enum.Parse<KNXConnectionState>((string)connect.Body));
    }

    [Fact]
    public async Task ASerialPortOtherThanTheFirstIsConnected()
    {
        using RestClientCrypto client = ProjectsTests.Client(_services.Host);
        using MessageBusAdapter adapter = _services.Bus(GetAvailableUsbInterfacesMessage.MessageTopic, GetAvailableTpPortsMessage.MessageTopic, OpenKnxConnectionTPMessage.MessageTopic);
        // The KNX adapter lists no USB interface and two serial ports, and answers an opened port as connected.
        adapter.MessageReceived += (_, message) =>
        {
            if (message is GetAvailableUsbInterfacesMessage)
                adapter.SendMessage(new AvailableUsbInterfacesMessage(new List<UsbInterfaceDevice>()));
            else if (message is GetAvailableTpPortsMessage)
                adapter.SendMessage(new AvailableTpPortsMessage(new List<string> { "/dev/ttyS0", "/dev/ttyS1" }));
            else if (message is OpenKnxConnectionTPMessage)
                adapter.SendMessage(new ConnectionStateMessage(KNXConnectionState.Connected, default));
        };
        await Task.Delay(1000);
        Assert.Equal(2, (await client.Get<JArray>("api/v4/connection/connector-devices")).Body.Count);

        var connect = await client.Post<JToken>("api/v4/connection/connect", new { DeviceId = "/dev/ttyS1" });
        Assert.True(connect.IsSuccess, connect.ErrorMessage);
        Assert.Equal(KNXConnectionState.Connected, Enum.Parse<KNXConnectionState>((string)connect.Body));
    }

    [Fact]
    public async Task IpRouterSettingsAndInterfaces()
    {
        using RestClientCrypto client = ProjectsTests.Client(_services.Host);
        // The adapter's start-up open, which the service stores, is awaited below.
        using MessageBusAdapter bus = _services.Bus(OpenKnxConnectionTPMessage.MessageTopic, OpenKnxConnectionUSBMessage.MessageTopic);
        var opened = new TaskCompletionSource();
        bus.MessageReceived += (_, message) => { if (message is OpenKnxConnectionTPMessage or OpenKnxConnectionUSBMessage) opened.TrySetResult(); };
        // The multicast address is stored over the bus (the service's own settings handler). It is stored before the
        // adapter starts, as the adapter opens its connection at start with the stored settings, which the service
        // stores again.
        Assert.Equal("224.0.23.13", (string)(await client.Post<JToken>("api/v4/ip-router/multicast-address?address=224.0.23.13", new { })).Body["Response"]);
        await Task.Delay(1000);
        // The KNX adapter (014) on this bus searches the interfaces: it finds two KNX IP routers (the stand-in's).
        using var knxAdapter = new GALNOTO.KnxAdapter.Service.KNXAdapterWorker();
        knxAdapter.Initialize(IPAddress.Loopback, _services.Ports);
        await opened.Task.WaitAsync(TimeSpan.FromSeconds(30));
        using TaldaLor.IP.Router.IPRouterWorker router1 = new(), router2 = new();
        router1.StartIPRouter(new() { IPAddress = IPAddress.Loopback, RoutingMulticastAddress = IPAddress.Parse("224.0.23.12"), PhysicalAddress = new() { Area = 1, Line = 1, DeviceAddress = 200 } });
        router2.StartIPRouter(new() { IPAddress = IPAddress.Loopback, RoutingMulticastAddress = IPAddress.Parse("224.0.23.12"), PhysicalAddress = new() { Area = 1, Line = 1, DeviceAddress = 201 } });
        await Task.Delay(1000);
        var interfaces = await client.Get<JArray>("api/v4/ip-router/ip-interfaces");
        Assert.True(interfaces.IsSuccess, interfaces.ErrorMessage);
        Assert.Equal(new[] { "1.1.200", "1.1.201" }, interfaces.Body.Select(i => (string)i["IndividualAddress"]).Order());

        Assert.True((bool)(await client.Post<JToken>("api/v4/ip-router/enabled", new { ShouldIpRouterBeEnabled = true })).Body);
        Assert.True((bool)(await client.Get<JToken>("api/v4/ip-router/enabled")).Body);
        var set = await client.Post<JToken>("api/v4/ip-router/physical-address?address=1.1.250", new { });
        Assert.True(set.IsSuccess, set.ErrorMessage);
        Assert.Equal("1.1.250", (string)(await client.Get<JToken>("api/v4/ip-router/physical-address")).Body["Response"]);
        // An address out of range is not taken: the stored one is answered.
        Assert.Equal("1.1.250", (string)(await client.Post<JToken>("api/v4/ip-router/physical-address?address=1.1.256", new { })).Body["Response"]);
        // Not a multicast address: the stored one is answered.
        Assert.Equal("224.0.23.13", (string)(await client.Post<JToken>("api/v4/ip-router/multicast-address?address=127.0.0.1", new { })).Body["Response"]);
        Assert.Equal("224.0.23.13", (string)(await client.Get<JToken>("api/v4/ip-router/multicast-address")).Body["Response"]);
    }

    [Fact]
    public async Task UserSettingsWithAnIpAddressReachTheDatabaseServiceAndTheKnxAdapter()
    {
        using RestClientCrypto client = ProjectsTests.Client(_services.Host);
        using MessageBusAdapter bus = _services.Bus(LoadUserSettingsFromDatabaseResponse.MessageTopic, OpenKnxConnectionTPMessage.MessageTopic, OpenKnxConnectionUSBMessage.MessageTopic);
        await Task.Delay(1000);
        // The settings as the database service (011) answers them.
        async Task<UserSettingsModel> Stored()
        {
            var loaded = Collect<LoadUserSettingsFromDatabaseResponse>(bus, _ => true, 1);
            bus.SendMessage(new LoadUserSettingsFromDatabaseMessage { RequestId = Guid.NewGuid() });
            return Assert.Single(await loaded).UserSettings;
        }
        // Saved through the REST service with another IP address (the page's fields, the mail password kept).
        JObject before = JObject.FromObject(await Stored(), Newtonsoft.Json.JsonSerializer.Create());
        before["EmailSettings"]["SecurePassword"] = "";
        var changed = (JObject)before.DeepClone();
        changed["IPAddress"] = "127.0.0.3";
        Assert.True((await client.Put<JObject>("api/v4/settings", changed)).IsSuccess);
        try
        {
            Assert.Equal(IPAddress.Parse("127.0.0.3"), (await Stored()).IPAddress);

            // The KNX adapter (014) asks the REST service for them at start and opens its connection on that address.
            var opened = Collect<BaseMessage>(bus, m => m is OpenKnxConnectionTPMessage or OpenKnxConnectionUSBMessage, 1, 30);
            using var knxAdapter = new GALNOTO.KnxAdapter.Service.KNXAdapterWorker();
            knxAdapter.Initialize(IPAddress.Loopback, _services.Ports);
            var open = Assert.Single(await opened);
            var router = (open as OpenKnxConnectionTPMessage)?.RouterConfiguration ?? ((OpenKnxConnectionUSBMessage)open).RouterConfiguration;
            Assert.Equal(IPAddress.Parse("127.0.0.3"), router.IPAddress);
        }
        finally
        {
            await client.Put<JObject>("api/v4/settings", before);
        }
    }

    [Fact]
    public async Task IpRouterFilterRulesOfAnUploadedProject()
    {
        using RestClientCrypto client = ProjectsTests.Client(_services.Host);
        using MessageBusAdapter knxAdapter = _services.Bus(IPFilteringRulesResponseMessage.MessageTopic);
        // A project uploaded as a client does it (its crypto session named, ETS functions not parsed) becomes the current one.
        await using var hub = new HubConnectionBuilder().WithUrl(_services.Host.BaseAddress + "youviWebSocket").Build();
        hub.On<string>("ReceiveMessageFromYouvi", async m =>
        {
            if (JObject.Parse(m)["Message"] is JObject question && (string)question["Event"] == "etsparsing/request")
                await hub.InvokeAsync("SendMessageToYouvi", new JObject { ["NameSpace"] = "ETS Export", ["Message"] = new JObject { ["Event"] = "answer", ["ObjectId"] = question["ObjectId"], ["Payload"] = false } }.ToString());
        });
        await hub.StartAsync();
        client.HttpClient.DefaultRequestHeaders.Add("Partner", client.HttpClient.DefaultRequestHeaders.GetValues("ns_server_whisper_id").Single());
        string folder = Directory.CreateTempSubdirectory("p022-iprouter-").FullName;
        Assert.True((await client.Upload<JObject>("api/v4/projects", "file", "house.knxproj", EtsFiles.KnxProj(folder, "Router", Guid.NewGuid().ToString(), null))).IsSuccess);

        var inbound = (await client.Get<JObject>("api/v4/ip-router/inbound-rules")).Body["Children"];
        Assert.Equal(new[] { "Light", "Shading", "Heating" }, inbound.Select(r => (string)r["Description"]));
        // Each main range keeps its middle range ("0/0" …, the prefix of its group addresses).
        Assert.All(inbound, r => Assert.Equal("Ground floor", (string)Assert.Single(r["Children"])["Description"]));
        Assert.True((await client.Get<JObject>("api/v4/ip-router/outbound-rules")).IsSuccess);
        // Two ranges blocked (each with the rules under it, as a range's state follows its children): stored, read back
        // and sent to the KNX adapter.
        var sent = Collect<IPFilteringRulesResponseMessage>(knxAdapter, m => m.InboundRule.Children.Any(r => r.IsChecked == false), 1);
        var check = await client.Post<JToken>("api/v4/ip-router/inbound-rules/checked", inbound.Take(2).SelectMany(r => r.SelectTokens("$..Id")).Select(id => new { Id = (string)id, IsChecked = false }).ToArray());
        Assert.True(check.IsSuccess, check.ErrorMessage);
        Assert.Equal(new bool?[] { false, false, true }, (await client.Get<JObject>("api/v4/ip-router/inbound-rules")).Body["Children"].Select(r => (bool?)r["IsChecked"]));
        Assert.Equal(new bool?[] { false, false, true }, Assert.Single(await sent).InboundRule.Children.Select(r => r.IsChecked));
        // The outbound ranges (addresses "0-2047" …) match no group address, so the read left none: nothing to set, still 200.
        Assert.True((await client.Post<JToken>("api/v4/ip-router/outbound-rules/checked", new[] { new { Id = (string)inbound[2]["Id"], IsChecked = false } })).IsSuccess);
        Directory.Delete(folder, true);
    }

    [Fact]
    public async Task KnxDateTimeSettings()
    {
        using RestClientCrypto client = ProjectsTests.Client(_services.Host);
        var saved = await client.Put<JToken>("api/v4/knx-datetime", new { Interval = "01:00:00", ShouldSendDate = false, ShouldSendTime = true, DateAddress = "", TimeAddress = "3/0/1" });
        Assert.True(saved.IsSuccess, saved.ErrorMessage);
        Assert.Equal("3/0/1", (string)(await client.Get<JToken>("api/v4/knx-datetime")).Body["TimeAddress"]);
        // Date and time on one address are refused.
        Assert.Equal(HttpStatusCode.BadRequest, (await client.Put<JToken>("api/v4/knx-datetime", new { Interval = "01:00:00", ShouldSendDate = true, ShouldSendTime = true, DateAddress = "3/0/1", TimeAddress = "3/0/1" })).StatusCode);
    }

    [Fact]
    public async Task LicencesAreListedAndAKeyIsRefused()
    {
        using RestClientCrypto client = ProjectsTests.Client(_services.Host);
        using MessageBusAdapter bus = _services.Bus(ActivateLicenseResponseMessage.MessageTopic);
        // The list asks the plugin service (not running here) for its plugins, which takes its timeout.
        var licences = await client.Get<JArray>("api/v4/licenses");
        Assert.True(licences.IsSuccess, licences.ErrorMessage);
        var answers = Collect<ActivateLicenseResponseMessage>(bus, _ => true, 1);
        // The licence manager refuses every key: answered false, over HTTP and on the bus.
        var activated = await client.Post<JObject>("api/v4/license/activate", new { LicenseKey = "P022-NOT-A-KEY", ProductKey = "com.TaldaLor.YOUVI.Server.HVAC", HardwareKey = "p022-hardware" });
        Assert.True(activated.IsSuccess, activated.ErrorMessage);
        Assert.False((bool)activated.Body["Response"]);
        Assert.False(Assert.Single(await answers).IsValidLicense);
    }

    [Fact]
    public async Task BusMonitorFilters()
    {
        using RestClientCrypto client = ProjectsTests.Client(_services.Host);
        var created = await client.Post<JToken>("api/v4/filters", new { Name = "Lights", Conditions = new[] { new { ColumnId = 1, Negation = false, Values = new[] { "1/0/1", "1/0/2" } } } });
        Assert.True(created.IsSuccess, created.ErrorMessage);
        int id = (int)created.Body["Id"];
        Assert.Contains((await client.Get<List<JObject>>("api/v4/filters")).Body, f => (int)f["Id"] == id);
        Assert.True((await client.Put<JToken>("api/v4/filters", new { Id = id, Name = "All lights", Conditions = new[] { new { ColumnId = 1, Negation = true, Values = new[] { "1/0/3" } } } })).IsSuccess);
        Assert.Equal("All lights", (string)(await client.Get<JToken>($"api/v4/filters/{id}")).Body["Name"]);
        // The answer is plain text, which the crypto client cannot read as JSON; the filter is gone afterwards.
        await Assert.ThrowsAsync<Newtonsoft.Json.JsonReaderException>(() => client.Delete<string>($"api/v4/filters/{id}"));
        Assert.Equal(HttpStatusCode.NotFound, (await client.Get<JToken>($"api/v4/filters/{id}")).StatusCode);
    }
}
