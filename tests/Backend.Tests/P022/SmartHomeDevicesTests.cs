using System.Net;
using Backend.Tests.P018;
using Backend.Tests.P010;
using GALNOTO.MessageBus.Common;
using GALNOTO.MessageBus.Common.Message.IoTBridge;
using GALNOTO.MessageBus.Common.Message.Telegram;
using GALNOTO.MessageBus.Common.Models.Discovery;
using Microsoft.AspNetCore.SignalR.Client;
using Newtonsoft.Json.Linq;
using TaldaLor.Crypto.RestClient;
using Xunit;

namespace Backend.Tests.P022;

/// <summary>
/// The smart-home devices service (SmartHomeDevicesService) through the running REST service: create, list, detail,
/// update, delete, and an action that puts its KNX command on the bus. Broker (019) and service run
/// on free loopback ports against the migrated test database, logged in as an administrator added for the test.
/// </summary>
public sealed class SmartHomeDevicesTests : IClassFixture<SmartHomeDevicesTests.Service>
{
    public sealed class Service : IDisposable
    {
        public readonly string Database = "youvi_p022_devices_" + YouviTestDatabase.CheckoutName;
        public RestServiceHost Host { get; }
        public YouviServicesConfiguration Ports => _bus.Configuration;
        private readonly MessageBusTestHost _bus;
        private readonly string _folder = Directory.CreateTempSubdirectory("p022-devices-").FullName;

        public Service()
        {
            // A new database as the database service migrates it, with an administrator; creating a device needs its
            // type enabled as a widget, which 010's seed does for the light switch. The devices go into a project
            // imported at start (ProjectsTests' ETS file: group addresses 0/0/1, 0/0/2, 1/0/1 in three levels), so
            // they are stored with it.
            P022Database.Clone(Database);
            P022Database.AddAdministrator(Database);
            string knxproj = EtsFiles.KnxProj(_folder, "Devices house", Guid.NewGuid().ToString(), null);

            // The service reads the bus ports from the shared file at start; it gets free ports for this test only.
            _bus = new MessageBusTestHost();
            Host = _bus.WithBusPorts(() => EtsFiles.StartWithInstallerFile(knxproj, "", Database, "Devices house"));
            bool imported = ProjectsTests.Client(Host).Get<List<JObject>>("api/v4/projects").Result.Body?.Any(p => (string)p["Name"] == "Devices house") == true;
            if (!imported)
                Dispose(); // a fixture whose constructor fails is not disposed by the test run
            Assert.True(imported, "the project was not imported");
        }

        public void Dispose()
        {
            Host?.Dispose();
            _bus?.Dispose();
            Directory.Delete(_folder, true);
            P022Database.Drop(Database);
        }
    }

    private readonly Service _service;

    public SmartHomeDevicesTests(Service service) => _service = service;

    private Task<RestClientCrypto> LoggedIn() => Task.FromResult(ProjectsTests.Client(_service.Host));

    private static JObject LightSwitch(string name, string writeAddress, string feedbackAddress) => new()
    {
        ["type"] = "lightswitch",
        ["Name"] = name,
        ["DeviceType"] = "LightSwitch",
        ["WriteAddress"] = writeAddress,
        ["FeedbackAddress"] = feedbackAddress,
    };

    private static async Task<Guid> Create(RestClientCrypto client, JObject device)
    {
        var created = await client.Post<JObject>("api/v4/smart-home/device", device);
        Assert.True(created.IsSuccess, created.StatusCode + " " + created.ErrorMessage);
        return created.Body["Id"]!.ToObject<Guid>();
    }

    [Fact]
    public async Task DevicesAreCreatedListedAndShown()
    {
        using var client = await LoggedIn();
        string tag = Guid.NewGuid().ToString("N")[..6];
        Guid first = await Create(client, LightSwitch("Kitchen " + tag, "1/1/1", "1/1/2"));
        Guid second = await Create(client, LightSwitch("Hall " + tag, "1/1/3", "1/1/4"));

        // A second device of the same name is refused (AddDevice's duplicate check).
        var duplicate = await client.Post<JObject>("api/v4/smart-home/device", LightSwitch("Kitchen " + tag, "1/1/5", "1/1/6"));
        Assert.Equal(HttpStatusCode.Conflict, duplicate.StatusCode);

        var list = await client.Get<JArray>("api/v4/smart-home/devices");
        Assert.True(list.IsSuccess, list.ErrorMessage);
        Assert.Contains(list.Body, d => d["Id"]!.ToObject<Guid>() == first);
        Assert.Contains(list.Body, d => d["Id"]!.ToObject<Guid>() == second);

        var detail = await client.Get<JObject>($"api/v4/smart-home/devices/{second}");
        Assert.True(detail.IsSuccess, detail.ErrorMessage);
        Assert.Equal("Hall " + tag, detail.Body["Name"]!.ToString());

        var unknown = await client.Get<JObject>($"api/v4/smart-home/devices/{Guid.NewGuid()}");
        Assert.False(unknown.IsSuccess);
    }

    [Fact]
    public async Task DeviceIsUpdatedAndDeleted()
    {
        using var client = await LoggedIn();
        string tag = Guid.NewGuid().ToString("N")[..6];
        Guid id = await Create(client, LightSwitch("Office " + tag, "2/1/1", "2/1/2"));

        var update = LightSwitch("Office renamed " + tag, "2/1/1", "2/1/2");
        update["Id"] = id;
        var updated = await client.Put<JObject>("api/v4/smart-home/device", update);
        Assert.True(updated.IsSuccess, updated.StatusCode + " " + updated.ErrorMessage);
        var detail = await client.Get<JObject>($"api/v4/smart-home/devices/{id}");
        Assert.Equal("Office renamed " + tag, detail.Body["Name"]!.ToString());

        var deleted = await client.Delete<JObject>($"api/v4/smart-home/devices/{id}");
        Assert.True(deleted.IsSuccess, deleted.StatusCode + " " + deleted.ErrorMessage);
        var gone = await client.Get<JObject>($"api/v4/smart-home/devices/{id}");
        Assert.False(gone.IsSuccess);
    }

    [Fact]
    public async Task ActionPutsTheKnxCommandOnTheBus()
    {
        using var client = await LoggedIn();
        string tag = Guid.NewGuid().ToString("N")[..6];
        Guid id = await Create(client, LightSwitch("Garage " + tag, "3/1/7", "3/1/8"));

        using var bus = new MessageBusAdapter(IPAddress.Loopback, _service.Ports.ZeroMQSubPort, _service.Ports.ZeroMQPubPort, false);
        var telegram = new TaskCompletionSource<BelriniaTelegramMessage>(TaskCreationOptions.RunContinuationsAsynchronously);
        bus.MessageReceived += (_, message) =>
        {
            if (message is BelriniaTelegramMessage sent
                && TaldaLor.Interface.Util.GroupAddressUtil.GroupAddressToString(sent.BelriniaTelegram.DestinationAddress) == "3/1/7")
                telegram.TrySetResult(sent);
        };
        bus.SubscribeToMessage(BelriniaTelegramMessage.MessageTopic);

        // An unknown device is refused.
        var unknown = await client.Post<JObject>("api/v4/smart-home/action", new JObject { ["DeviceId"] = Guid.NewGuid(), ["Action"] = "On", ["Parameter"] = "" });
        Assert.Equal(HttpStatusCode.NotFound, unknown.StatusCode);

        // The subscription takes a moment to reach the broker; the action is repeated until the telegram is seen.
        for (int i = 0; i < 10 && !telegram.Task.IsCompleted; i++)
        {
            var action = await client.Post<JObject>("api/v4/smart-home/action", new JObject { ["DeviceId"] = id, ["Action"] = "On", ["Parameter"] = "" });
            Assert.True(action.IsSuccess, action.StatusCode + " " + action.ErrorMessage);
            await Task.WhenAny(telegram.Task, Task.Delay(1000));
        }
        Assert.True(telegram.Task.IsCompleted, "no KNX command on the bus");
    }

    [Fact]
    public async Task DimmerAndBinarySensorAreCreatedKeptAndTheDimmerSwitched()
    {
        // A dimmer and a binary sensor from their DTOs, every address set: created with their type, listed, kept.
        using var client = await LoggedIn();
        async Task<Guid> Created(JObject device)
        {
            var created = await client.Post<JObject>("api/v4/smart-home/device", device);
            Assert.True(created.IsSuccess, created.StatusCode + " " + created.ErrorMessage);
            Assert.Equal((string)device["DeviceType"], (string)created.Body["DeviceType"]);
            return created.Body["Id"]!.ToObject<Guid>();
        }
        Guid dimmer = await Created(new JObject { ["type"] = "lightdimming", ["DeviceType"] = "LightDimming", ["Name"] = "Stair dimmer", ["SwitchWriteAddress"] = "1/2/1",
            ["SwitchFeedbackAddress"] = "1/2/2", ["DimmingWriteAddress"] = "1/2/3", ["BrightnessWriteAddress"] = "1/2/4", ["BrightnessFeedbackAddress"] = "1/2/5" });
        Guid sensor = await Created(new JObject { ["type"] = "binarysensor", ["DeviceType"] = "BinarySensor", ["Name"] = "Window contact", ["FeedbackAddress"] = "3/14/1" });
        async Task Listed(RestClientCrypto rest)
        {
            // Listed (the simple list) with their types, and with their addresses (the expert list).
            var list = (await rest.Get<JArray>("api/v4/smart-home/devices")).Body;
            Assert.Contains(list, d => d["Id"]!.ToObject<Guid>() == dimmer && (string)d["DeviceType"] == "LightDimming");
            Assert.Contains(list, d => d["Id"]!.ToObject<Guid>() == sensor && (string)d["DeviceType"] == "BinarySensor");
            var expert = (await rest.Get<JArray>("api/v4/smart-home/devices/expert")).Body;
            Assert.Contains(expert, d => d["Id"]!.ToObject<Guid>() == dimmer && (string)d["SwitchWriteAddress"] == "1/2/1" && (string)d["SwitchFeedbackAddress"] == "1/2/2"
                && (string)d["DimmingWriteAddress"] == "1/2/3" && (string)d["BrightnessWriteAddress"] == "1/2/4" && (string)d["BrightnessFeedbackAddress"] == "1/2/5");
            Assert.Contains(expert, d => d["Id"]!.ToObject<Guid>() == sensor && (string)d["FeedbackAddress"] == "3/14/1");
        }
        await Listed(client);

        // On and Brightness 40 put their telegrams on the bus, to the switch and the brightness address.
        using var bus = new MessageBusAdapter(IPAddress.Loopback, _service.Ports.ZeroMQSubPort, _service.Ports.ZeroMQPubPort, false);
        var seen = new System.Collections.Concurrent.ConcurrentDictionary<string, bool>();
        bus.MessageReceived += (_, message) =>
        {
            if (message is BelriniaTelegramMessage sent) seen[TaldaLor.Interface.Util.GroupAddressUtil.GroupAddressToString(sent.BelriniaTelegram.DestinationAddress)] = true;
        };
        bus.SubscribeToMessage(BelriniaTelegramMessage.MessageTopic);
        for (int i = 0; i < 10 && !(seen.ContainsKey("1/2/1") && seen.ContainsKey("1/2/4")); i++)
        {
            foreach (var (action, parameter) in new[] { ("On", ""), ("Brightness", "40") })
            {
                var answer = await client.Post<JObject>("api/v4/smart-home/action", new JObject { ["DeviceId"] = dimmer, ["Action"] = action, ["Parameter"] = parameter });
                Assert.True(answer.IsSuccess, action + ": " + answer.StatusCode + " " + answer.ErrorMessage);
            }
            await Task.Delay(1000);
        }
        Assert.True(seen.ContainsKey("1/2/1") && seen.ContainsKey("1/2/4"), "telegrams seen: " + string.Join(", ", seen.Keys));

        // Started again on the database, the service lists both as stored.
        using var restarted = new RestServiceHost(new Dictionary<string, string> { ["YOUVI_DB_NAME"] = _service.Database, ["YOUVI_DB_HOST"] = "127.0.0.1" });
        using RestClientCrypto again = ProjectsTests.Client(restarted);
        await Listed(again);
    }

    [Fact]
    public async Task DevicesAreListedAndSwitchedOverTheBus()
    {
        using var client = await LoggedIn();
        string tag = Guid.NewGuid().ToString("N")[..6];
        Guid id = await Create(client, LightSwitch("Porch " + tag, "4/1/1", "4/1/2"));

        using var bus = new MessageBusAdapter(IPAddress.Loopback, _service.Ports.ZeroMQSubPort, _service.Ports.ZeroMQPubPort, false);
        var devices = new TaskCompletionSource<GetSmartHomeDevicesResponseMessage>(TaskCreationOptions.RunContinuationsAsynchronously);
        var telegram = new TaskCompletionSource<BelriniaTelegramMessage>(TaskCreationOptions.RunContinuationsAsynchronously);
        bus.MessageReceived += (_, message) =>
        {
            if (message is GetSmartHomeDevicesResponseMessage response && response.ProjectId == 4711) devices.TrySetResult(response);
            if (message is BelriniaTelegramMessage sent
                && TaldaLor.Interface.Util.GroupAddressUtil.GroupAddressToString(sent.BelriniaTelegram.DestinationAddress) == "4/1/1")
                telegram.TrySetResult(sent);
        };
        bus.SubscribeToMessage(GetSmartHomeDevicesResponseMessage.MessageTopic);
        bus.SubscribeToMessage(BelriniaTelegramMessage.MessageTopic);

        // As the IoT bridge asks: the devices of the current project (the request's project id is echoed), then an
        // action by name; both are repeated until answered, as subscriptions take a moment to reach the broker.
        for (int i = 0; i < 10 && !(devices.Task.IsCompleted && telegram.Task.IsCompleted); i++)
        {
            if (!devices.Task.IsCompleted) bus.SendMessage(new GetSmartHomeDevicesRequestMessage { ProjectId = 4711 });
            if (!telegram.Task.IsCompleted) bus.SendMessage(new ExecuteDeviceActionMessage(id, "Off", ""));
            await Task.WhenAny(Task.WhenAll(devices.Task, telegram.Task), Task.Delay(1000));
        }
        Assert.True(devices.Task.IsCompleted, "no device list on the bus");
        Assert.Contains(devices.Task.Result.Devices, d => d.Id == id);
        Assert.True(telegram.Task.IsCompleted, "no KNX command on the bus");
    }

    [Fact]
    public async Task ValueChangeIsPushedOnTheWebSocket()
    {
        using var client = await LoggedIn();
        string tag = Guid.NewGuid().ToString("N")[..6];
        Guid id = await Create(client, LightSwitch("Cellar " + tag, "5/1/1", "5/1/2"));

        var pushed = new TaskCompletionSource<string>(TaskCreationOptions.RunContinuationsAsynchronously);
        await using var hub = new HubConnectionBuilder().WithUrl(_service.Host.BaseAddress + "youviWebSocket").Build();
        hub.On<string>("ReceiveMessageFromYouvi", message =>
        {
            if (message.Contains("shl_deviceValueChanged") && message.Contains(id.ToString())) pushed.TrySetResult(message);
        });
        await hub.StartAsync();

        // The switch's feedback address reports "on" from the bus: the device takes the value and the clients get it.
        using var bus = new MessageBusAdapter(IPAddress.Loopback, _service.Ports.ZeroMQSubPort, _service.Ports.ZeroMQPubPort, false);
        var telegram = new GALNOTO.MessageBus.Common.Models.BelriniaTelegram
        {
            DestinationAddress = TaldaLor.Interface.Util.GroupAddressUtil.GetGroupAddress("5/1/2"),
            TelegramCommandType = GALNOTO.MessageBus.Common.Models.ETelegramCommandType.TelegramCommandType.GroupValueWrite,
            Payload = new byte[] { 1 },
            CEmiEncodedTelegram = Array.Empty<byte>(),
        };
        for (int i = 0; i < 10 && !pushed.Task.IsCompleted; i++)
        {
            bus.SendMessage(new BelriniaTelegramMessage(telegram, BelriniaTelegramSource.Rest));
            await Task.WhenAny(pushed.Task, Task.Delay(1000));
        }
        Assert.True(pushed.Task.IsCompleted, "no value change on the web socket");
        Assert.Contains("IsOn", pushed.Task.Result);
    }
}
