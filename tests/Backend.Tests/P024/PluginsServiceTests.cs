/*
 * Drives the plugin connector's PluginsService through a RecordingWebSocketService, which raises
 * hand-written request JSON as typed events and queues every message the service sends back. Each
 * test builds a service with NewService, which writes the test bus's ports into the shared
 * services configuration file while the service is constructed. It then loads the built plugin
 * from a fresh copy of its output folder and sends requests whose ObjectId is a new Guid, polling
 * the recorded messages for the reply that carries that Guid. Every test disposes its service at
 * the end.
 */
using System.Collections.Concurrent;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.SDK.DevicePlugins;
using GALNOTO.SDK.DevicePlugins.Connector.Messages;
using GALNOTO.SDK.DevicePlugins.Connector.Services;
using Newtonsoft.Json;
using Xunit;

namespace Backend.Tests.P024;

/// <summary>
/// 024's PluginsService as its host process joins it, with the hub connection replaced by a recorder:
/// requests go in as the JSON 022 sends, replies are read from what the service sends back.
/// </summary>
[Collection("MessageBus")]
public class PluginsServiceTests
{
    /// <summary>
    /// Upper bound for Request's polling; a reply that comes later fails the test with a
    /// TimeoutException.
    /// </summary>
    private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(20);
    private readonly P018.MessageBusTestHost _bus;

    /// <summary>
    /// xUnit supplies the bus host through the "MessageBus" collection, so these tests share one
    /// bus and do not run in parallel with the other tests in that collection.
    /// </summary>
    public PluginsServiceTests(P018.MessageBusTestHost bus)
    {
        _bus = bus;
    }

    /// <summary>
    /// The service's KNX part (one per process) reads the bus ports from ServicesConfiguration.dat when it is
    /// first built: they are those of the test bus while it is, and the file is put back afterwards.
    /// </summary>
    private PluginsService NewService(RecordingWebSocketService hub) => NewService(_bus, hub);

    /// <summary>The connector's PluginsService on the given hub connection, its KNX part on the test bus.</summary>
    internal static PluginsService NewService(P018.MessageBusTestHost _bus, IWebSocketService hub, bool isDebug = false)
    {
        string path = YouviServicesConfigurationManager.YouviServicesConfigurationFilePath;
        Directory.CreateDirectory(Path.GetDirectoryName(path)!);
        // null when no file exists yet, which decides below whether the file is restored or
        // deleted.
        string original = File.Exists(path) ? File.ReadAllText(path) : null;
        try
        {
            // The constructor has to run while the file holds the bus ports; the finally block
            // runs only after the service is built, so later readers find the file as it was
            // before.
            YouviServicesConfigurationManager.Write(_bus.Configuration);
            // The empty plugin list starts the service with no plugins, so only the plugins a test
            // loads are present.
            return new PluginsService(hub, new List<YouviPlugin>(), 0, isDebug);
        }
        finally
        {
            // Example: with no file before the call, original is null and the file just written is
            // deleted again.
            if (original != null)
                File.WriteAllText(path, original);
            else
                File.Delete(path);
        }
    }

    /// <summary>The 007 plugin as 022 unpacks an imported zip: build output plus manifest.json in one folder.</summary>
    internal static string PluginBuildOutput()
    {
        // Picks Release when a "Release" path segment appears in the test output folder and Debug
        // otherwise, so the plugin comes from the same build configuration as the tests.
        string configuration = AppContext.BaseDirectory.Contains($"{Path.DirectorySeparatorChar}Release{Path.DirectorySeparatorChar}") ? "Release" : "Debug";
        var dir = new DirectoryInfo(AppContext.BaseDirectory);
        // Walks up from the test output folder to the first ancestor that holds the plugin
        // project; if none does, dir ends up null and the assertion fails.
        while (dir != null && !Directory.Exists(Path.Combine(dir.FullName, "007_BradeTraYOUVIPlugin")))
            dir = dir.Parent;
        Assert.NotNull(dir);
        return Path.Combine(dir!.FullName, "007_BradeTraYOUVIPlugin", "bin", configuration, "net10.0");
    }

    private static string UnpackedPlugin()
    {
        string output = PluginBuildOutput();
        string target = Path.Combine(Path.GetTempPath(), "p024-plugins", Guid.NewGuid().ToString("N"), "BradeTra");
        Directory.CreateDirectory(target);
        // Only the top-level files are copied, not subfolders; each call gets its own Guid folder,
        // so two calls give two manifest paths for the same plugin.
        foreach (string file in Directory.GetFiles(output))
            File.Copy(file, Path.Combine(target, Path.GetFileName(file)));
        // The returned path is where the plugin's manifest.json ends up after the copy.
        return Path.Combine(target, "manifest.json");
    }

    /// <summary>
    /// The OBJECT_ID placeholder in the json becomes a new Guid and raise delivers the request; the
    /// recorded messages are then scanned every 20 ms for a T with that ObjectId, so a reply to an
    /// earlier request is not taken for this one.
    /// </summary>
    private static T Request<T>(RecordingWebSocketService hub, string json, Action<RecordingWebSocketService, string> raise) where T : YouviWebSocketMessage
    {
        var objectId = Guid.NewGuid();
        raise(hub, json.Replace("OBJECT_ID", objectId.ToString()));
        var until = DateTime.UtcNow + Timeout;
        while (DateTime.UtcNow < until)
        {
            // Sent is a concurrent queue, so it can be enumerated while the service is still
            // enqueuing.
            var reply = hub.Sent.OfType<T>().FirstOrDefault(m => m.ObjectId == objectId);
            if (reply != null)
                return reply;
            Thread.Sleep(20);
        }
        throw new TimeoutException($"no {typeof(T).Name}");
    }

    /// <summary>
    /// Returns the service undisposed, and callers wrap it in using; the assertion stops the test
    /// when the manifest could not be loaded.
    /// </summary>
    private (PluginsService Service, RecordingWebSocketService Hub, Guid PluginId) LoadPlugin()
    {
        var hub = new RecordingWebSocketService();
        var service = NewService(hub);
        string manifest = UnpackedPlugin();
        // JsonConvert.ToString escapes the manifest path and adds its quotes, so the path can be
        // spliced into the JSON text.
        var reply = Request<InitializePluginResponseMessage>(hub,
            "{\"NameSpace\":\"events.bus.plugin\",\"Event\":\"initializePluginRequest\",\"ObjectId\":\"OBJECT_ID\",\"Payload\":{\"ManifestLocation\":" + JsonConvert.ToString(manifest) + "}}",
            (h, j) => h.Raise(j));
        Assert.True(reply.Payload.IsSuccess, reply.Payload.Error);
        return (service, hub, reply.Payload.InitializedPlugin.Id);
    }

    [Fact]
    public void ImportedPluginIsLoadedAndListed()
    {
        var (service, hub, pluginId) = LoadPlugin();
        using (service)
        {
            var loaded = hub.Sent.OfType<InitializePluginResponseMessage>().Single().Payload.InitializedPlugin;
            Assert.Equal("BradeTra", loaded.Name);
            // Sent.Single() also shows that the service has sent nothing except this one reply.
            Assert.Equal("events.bus.plugin", hub.Sent.Single().NameSpace);
            Assert.Equal("initializePluginResponse", hub.Sent.Single().Event);
            Assert.True(loaded.IsDiscoverySupported);
            // The loaded plugin reports exactly four registered devices.
            Assert.Equal(4, loaded.RegisteredDevices.Count());

            var list = Request<GetPluginsResponseMessage>(hub,
                "{\"NameSpace\":\"events.bus.plugin\",\"Event\":\"getPluginsRequest\",\"ObjectId\":\"OBJECT_ID\"}", (h, j) => h.Raise(j));
            // Assert.Single also checks that the list holds only the loaded plugin.
            Assert.Equal(pluginId, Assert.Single(list.Payload).Id);
        }
    }

    [Fact]
    public void SecondInitializationOfTheSameManifestKeepsOnePlugin()
    {
        var (service, hub, pluginId) = LoadPlugin();
        using (service)
        {
            // A second copy in a new folder gives another manifest path for the same plugin; the
            // initialization still succeeds and the service keeps one plugin with the first Id.
            string manifest = UnpackedPlugin();
            var again = Request<InitializePluginResponseMessage>(hub,
                "{\"NameSpace\":\"events.bus.plugin\",\"Event\":\"initializePluginRequest\",\"ObjectId\":\"OBJECT_ID\",\"Payload\":{\"ManifestLocation\":" + JsonConvert.ToString(manifest) + "}}",
                (h, j) => h.Raise(j));
            Assert.True(again.Payload.IsSuccess);
            Assert.Equal(pluginId, Assert.Single(service.Plugins).Id);
        }
    }

    [Fact]
    public void MissingManifestIsAnsweredWithAnError()
    {
        var hub = new RecordingWebSocketService();
        using var service = NewService(hub);
        // The path points nowhere, so the reply must be a failure and no plugin is kept.
        var reply = Request<InitializePluginResponseMessage>(hub,
            "{\"NameSpace\":\"events.bus.plugin\",\"Event\":\"initializePluginRequest\",\"ObjectId\":\"OBJECT_ID\",\"Payload\":{\"ManifestLocation\":\"/nonexistent/manifest.json\"}}",
            (h, j) => h.Raise(j));
        Assert.False(reply.Payload.IsSuccess);
        Assert.Empty(service.Plugins);
    }

    [Fact]
    public void DeviceCreationRunsThePluginsEntryPointAndItsCheck()
    {
        var (service, hub, pluginId) = LoadPlugin();
        using (service)
        {
            // The panel LED without a panel address: BradeTraEntryPoint refuses it.
            var refused = Request<CreateDeviceResponseMessage>(hub,
                "{\"NameSpace\":\"events.bus.plugin\",\"Event\":\"createDeviceRequest\",\"ObjectId\":\"OBJECT_ID\",\"Payload\":{\"PluginId\":\"" + pluginId + "\",\"DeviceId\":\"" + Guid.NewGuid() + "\",\"DeviceProperties\":{\"DeviceType\":\"RGBLight\",\"Name\":\"LED\"}}}",
                (h, j) => h.Raise(j));
            Assert.False(refused.Payload.IsSuccess);

            // The presence sensor gets a panel address and port, so the entry point's check passes
            // and the created device keeps the requested Id.
            var deviceId = Guid.NewGuid();
            var created = Request<CreateDeviceResponseMessage>(hub,
                "{\"NameSpace\":\"events.bus.plugin\",\"Event\":\"createDeviceRequest\",\"ObjectId\":\"OBJECT_ID\",\"Payload\":{\"PluginId\":\"" + pluginId + "\",\"DeviceId\":\"" + deviceId + "\",\"DeviceProperties\":{\"DeviceType\":\"WallMountedPresenceSensor\",\"Name\":\"Presence\",\"PanelIpAddress\":\"127.0.0.1\",\"PanelPort\":9}}}",
                (h, j) => h.Raise(j));
            Assert.True(created.Payload.IsSuccess, created.Payload.Error);
            Assert.Equal(deviceId, created.Payload.CreatedDevice.Id);
            // The requested device type has to map to this plugin class, which is checked by its
            // full type name.
            Assert.Equal("BradeTra.YOUVI.Plugin.PanelDistanceSensor", created.Payload.CreatedDevice.GetType().FullName);
        }
    }

    /// <summary>
    /// A panel air sensor and LED of 007 on the panel service (020, started without a board): reading the sensor
    /// goes to 020's api/v1/panel/air-sensor and the reply carries the device as 022 reads it (DeviceId, Value); the
    /// LED's "On" goes to 020's led/switch. Without a board 020's driver answers "not connected": no CO2 value.
    /// </summary>
    [Fact]
    public void ReadValueAndActionGoToThePanelService()
    {
        // Declared first, so the panel host outlives the service's using block and is stopped at
        // the end of the method.
        using var panel = new P020.PanelServiceHost();
        var (service, hub, pluginId) = LoadPlugin();
        using (service)
        {
            var airId = Guid.NewGuid();
            var created = Request<CreateDeviceResponseMessage>(hub,
                "{\"NameSpace\":\"events.bus.plugin\",\"Event\":\"createDeviceRequest\",\"ObjectId\":\"OBJECT_ID\",\"Payload\":{\"PluginId\":\"" + pluginId + "\",\"DeviceId\":\"" + airId + "\",\"DeviceProperties\":{\"DeviceType\":\"AirQualitySensor\",\"Name\":\"Air\",\"PanelIpAddress\":\"127.0.0.1\",\"PanelPort\":" + panel.Port + "}}}",
                (h, j) => h.Raise(j));
            Assert.True(created.Payload.IsSuccess, created.Payload.Error);

            var read = Request<PluginReadValueResponseMessage>(hub,
                "{\"NameSpace\":\"events.bus.plugin\",\"Event\":\"readDeviceValueRequest\",\"ObjectId\":\"OBJECT_ID\",\"Payload\":{\"DeviceId\":\"" + airId + "\"}}",
                (h, j) => h.Raise(j));
            // Device is converted to a JObject so that its DeviceId and Value can be read by name,
            // whatever its runtime type.
            var device = Newtonsoft.Json.Linq.JObject.FromObject(read.Payload.Device);
            Assert.Equal(airId, device["DeviceId"]!.ToObject<Guid>());
            Assert.Equal(0, device["Value"]!["CO2Level"]!.ToObject<double>());

            var ledId = Guid.NewGuid();
            Assert.True(Request<CreateDeviceResponseMessage>(hub,
                "{\"NameSpace\":\"events.bus.plugin\",\"Event\":\"createDeviceRequest\",\"ObjectId\":\"OBJECT_ID\",\"Payload\":{\"PluginId\":\"" + pluginId + "\",\"DeviceId\":\"" + ledId + "\",\"DeviceProperties\":{\"DeviceType\":\"RGBLight\",\"Name\":\"LED\",\"PanelIpAddress\":\"127.0.0.1\",\"PanelPort\":" + panel.Port + "}}}",
                (h, j) => h.Raise(j)).Payload.IsSuccess);
            // An action has no reply: the LED posts to the panel and logs the panel's answer.
            hub.Raise("{\"NameSpace\":\"events.bus.plugin\",\"Event\":\"executeAction\",\"ObjectId\":\"" + Guid.NewGuid() + "\",\"Payload\":{\"Command\":{\"DeviceId\":\"" + ledId + "\",\"Action\":\"On\"}}}");
            // Reading the LED after the action shows that the service still answers for that
            // device.
            var led = Request<PluginReadValueResponseMessage>(hub,
                "{\"NameSpace\":\"events.bus.plugin\",\"Event\":\"readDeviceValueRequest\",\"ObjectId\":\"OBJECT_ID\",\"Payload\":{\"DeviceId\":\"" + ledId + "\"}}",
                (h, j) => h.Raise(j));
            Assert.Equal(ledId, Newtonsoft.Json.Linq.JObject.FromObject(led.Payload.Device)["DeviceId"]!.ToObject<Guid>());
        }
    }

    /// <summary>Stands in for the SignalR connection to 022's hub: records what is sent, raises what "arrives".</summary>
    private sealed class RecordingWebSocketService : IWebSocketService
    {
        /// <summary>
        /// Filled by SendMessage and read by Request's polling loop.
        /// </summary>
        public ConcurrentQueue<YouviWebSocketMessage> Sent { get; } = new();

        /// <summary>
        /// Raise can fire only five of these events; the others are declared because
        /// IWebSocketService requires them.
        /// </summary>
        public event EventHandler<CreateDeviceRequestMessage> CreateDeviceMessageReceived;
        public event EventHandler<UpdateDeviceRequestMessage> UpdateDeviceMessageReceived;
        public event EventHandler<ExecuteActionMessage> ExecuteActionMessageReceived;
        public event EventHandler<PluginReadValueRequestMessage> ReadValueDeviceMessageReceived;
        public event EventHandler<InitializePluginRequestMessage> InitializePluginRequestMessageReceived;
        public event EventHandler<ConnectPluginRequestMessage> ConnectPluginRequestMessageReceived;
        public event EventHandler<GetPluginsRequestMessage> GetPluginsRequestMessageReceived;
        public event EventHandler<RemoveDeviceRequestMessage> RemoveDeviceMessageReceived;
        public event EventHandler<GetConnectionParamsResponseMessage> GetConnectionParamsResponseReceived;
        public event EventHandler<DiscoveryRequestMessage> DiscoveryDevicesRequestReceived;
        public event EventHandler<FetchCityNameResponseMessage> CityNameResponseReceived;
        public event EventHandler<FetchGALNOTOLanguageResponseMessage> YOUVILanguageResponseReceived;
        public event EventHandler<DiscoverySoundTracksRequestMessage> DiscoverySoundTracksRequestReceived;
        public event EventHandler<DiscoverPlayListRequestMessage> DiscoveryPlayListRequestReceived;
        public event EventHandler<IsConnectionManagerExistMessage> YOUVIConnectionManagerRequestReceived;
        public event EventHandler<ClearAllDeviceMessageRequest> ProjectChangedMessageReceived;
        public event EventHandler<AuthorizationPluginRequestMessage> AuthorizationInfoRequestReceived;
        public event EventHandler<DisconnectPluginRequestMessage> DisconnectRequestReceived;
        public event EventHandler<GetBuildingPartIdResponseMessage> BuildingPartIdResponseReceived;
        public event EventHandler<MoveDeviceToRoomResponseMessage> MovingDeviceToRoomReceived;

        /// <summary>
        /// No connection exists, so opening and closing finish at once.
        /// </summary>
        public Task OpenWSConnection() => Task.CompletedTask;

        public Task CloseWSConnection() => Task.CompletedTask;

        public Task SendMessage(YouviWebSocketMessage message)
        {
            Sent.Enqueue(message);
            return Task.CompletedTask;
        }

        /// <summary>Dispatches a hub message by its Event, as WebSocketService does.</summary>
        public void Raise(string json)
        {
            // Only Event is read at first; the whole JSON is then deserialized into the request
            // type for that event.
            string @event = Newtonsoft.Json.Linq.JObject.Parse(json).Value<string>("Event");
            switch (@event)
            {
                // A handler is null until the service subscribes, and in that case the message is
                // dropped.
                case "initializePluginRequest": InitializePluginRequestMessageReceived?.Invoke(this, JsonConvert.DeserializeObject<InitializePluginRequestMessage>(json)); break;
                case "getPluginsRequest": GetPluginsRequestMessageReceived?.Invoke(this, JsonConvert.DeserializeObject<GetPluginsRequestMessage>(json)); break;
                case "createDeviceRequest": CreateDeviceMessageReceived?.Invoke(this, JsonConvert.DeserializeObject<CreateDeviceRequestMessage>(json)); break;
                case "readDeviceValueRequest": ReadValueDeviceMessageReceived?.Invoke(this, JsonConvert.DeserializeObject<PluginReadValueRequestMessage>(json)); break;
                case "executeAction": ExecuteActionMessageReceived?.Invoke(this, JsonConvert.DeserializeObject<ExecuteActionMessage>(json)); break;
                // Any other event name throws with that name, so a test that sends a request with
                // no mapping fails at once.
                default: throw new ArgumentException(@event);
            }
        }
    }
}
