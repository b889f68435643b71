extern alias rest;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Backend.Tests.P010;
using GALNOTO.Database.DAL.MySqlDataProvider;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using TaldaLor.Crypto.RestClient;
using Xunit;
using Connector = GALNOTO.SDK.DevicePlugins.Connector.Services;
using Rest = rest::GALNOTO.REST.Service.Services;

namespace Backend.Tests.P022;

/// <summary>
/// 022's plugin import as the PluginsController calls it: the REST service's PluginsService, its hub (WebSocketHub
/// and WebSocketService on SignalR at /youviWebSocket), the licence service with its trial mark, the DAL's plugin
/// provider and the icon helper (IconHelperService on the DAL's IconProvider) on the migrated test database, and 024's
/// connector (WebSocketService + PluginsService) connected to the hub, loading 007 from the imported zip. The project
/// and smart-home services are not in 022's build yet: they stand as objects that answer nothing.
/// </summary>
public abstract class PluginChain : IAsyncLifetime
{
    /// <summary>Whether the connector marks its plugins as debug plugins (its host's "--debug").</summary>
    protected virtual bool DebugPlugins => false;
    protected readonly P018.MessageBusTestHost _bus;
    protected WebApplication _hub;
    private Connector.WebSocketService _connectorSocket;
    private protected Connector.PluginsService _connector;
    protected Rest.License.LicenseService _licences;
    protected Rest.Plugins.PluginsService _plugins;

    protected PluginChain(P018.MessageBusTestHost bus) => _bus = bus;

    /// <summary>Stands in for a service that is not built: answers nothing, records the calls.</summary>
    public class Unavailable : DispatchProxy
    {
        public List<(string Method, object[] Args)> Calls { get; } = new();

        /// <summary>Answers for members by name (e.g. "get_Current").</summary>
        public Dictionary<string, object> Answers { get; } = new();

        public static T Of<T>() => Create<T, Unavailable>();

        protected override object Invoke(MethodInfo method, object[] args)
        {
            lock (Calls) Calls.Add((method.Name, args));
            if (Answers.TryGetValue(method.Name, out object answer)) return answer;
            return method.ReturnType == typeof(Task) ? Task.CompletedTask
                : method.ReturnType.IsValueType && method.ReturnType != typeof(void) ? Activator.CreateInstance(method.ReturnType) : null;
        }
    }

    protected Rest.Plugins.PluginsService Plugins => _plugins;
    protected List<(string Method, object[] Args)> DeviceCalls { get; private set; }
    protected Unavailable Projects { get; private set; }
    protected Unavailable UserSettings { get; private set; }

    public async Task InitializeAsync()
    {
        YouviTestDatabase.EnsureMigrated();
        // PluginsService reads the service manager port from the shared services configuration.
        if (!File.Exists(GALNOTO.MessageBus.Common.Helpers.YouviServicesConfigurationManager.YouviServicesConfigurationFilePath))
            GALNOTO.MessageBus.Common.Helpers.YouviServicesConfigurationManager.Write(_bus.Configuration);
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();

        WebApplicationBuilder builder = WebApplication.CreateBuilder();
        builder.WebHost.UseUrls($"http://127.0.0.1:{port}");
        builder.Services.AddSignalR();
        builder.Services.AddSingleton<Rest.WebSocket.WebSocketService>();
        builder.Services.AddSingleton<Rest.WebSocket.IWebSocketService>(p => p.GetRequiredService<Rest.WebSocket.WebSocketService>());
        _hub = builder.Build();
        _hub.MapHub<Rest.WebSocket.WebSocketHub>("/youviWebSocket");
        await _hub.StartAsync();
        var socket = _hub.Services.GetRequiredService<Rest.WebSocket.WebSocketService>();

        _licences = new Rest.License.LicenseService(Unavailable.Of<Rest.MessageBus.IMessageBusService>(), socket, new Rest.License.TrialMark.TrialMarkLinux());
        var devices = Unavailable.Of<Rest.SmartHomeDevices.ISmartHomeDevicesService>();
        DeviceCalls = ((Unavailable)(object)devices).Calls;
        var deviceFactory = new GALNOTO.MessageBus.Common.Models.SmartHomeLayer.DeviceFactory(
            Unavailable.Of<GALNOTO.MessageBus.Common.Interfaces.ITelegramsSender>(), socket, socket, new RestClientCryptoContainer());
        var projects = Unavailable.Of<Rest.Project.IProjectsService>();
        Projects = (Unavailable)(object)projects;
        var userSettings = Unavailable.Of<Rest.UserSettings.IUserSettingsService>();
        UserSettings = (Unavailable)(object)userSettings;
        _plugins = new Rest.Plugins.PluginsService(socket, devices,
            projects, _licences, new PluginDeviceProvider(),
            userSettings, new Rest.IconHelper.IconHelperService(new IconProvider()), deviceFactory, new RestClientCryptoContainer());

        _connectorSocket = new Connector.WebSocketService(port);
        _connector = P024.PluginsServiceTests.NewService(_bus, _connectorSocket, DebugPlugins);
        await _connectorSocket.OpenWSConnection();
    }

    public async Task DisposeAsync()
    {
        await _connectorSocket.CloseWSConnection();
        _connector.Dispose();
        _licences.Dispose();
        await _hub.StopAsync();
        await _hub.DisposeAsync();
        string folder = Path.Combine(Environment.CurrentDirectory, "Plugins", "BradeTra");
        if (Directory.Exists(folder)) Directory.Delete(folder, true);
    }

    protected static IFormFile Zip(string folder, Func<string, bool> include)
    {
        var stream = new MemoryStream();
        using (var zip = new ZipArchive(stream, ZipArchiveMode.Create, true))
        {
            foreach (string file in Directory.GetFiles(folder).Where(include))
                zip.CreateEntryFromFile(file, Path.GetFileName(file));
        }
        stream.Position = 0;
        return new FormFile(stream, 0, stream.Length, "zippedPlugin", "BradeTra.zip");
    }

}

/// <summary>The chain above with the plugin service's plugins as it loads them (not debug plugins).</summary>
[Collection("MessageBus")]
public sealed class PluginImportTests : PluginChain
{
    public PluginImportTests(P018.MessageBusTestHost bus) : base(bus)
    {
    }

    [Fact]
    public async Task ImportedZipIsUnpackedLoadedSavedAndListed()
    {
        var imported = await _plugins.ImportPlugin(Zip(P024.PluginsServiceTests.PluginBuildOutput(), _ => true));

        Assert.Equal("BradeTra", imported.Name);
        Assert.Equal(4, imported.RegisteredDevices.Count());
        string manifest = Path.Combine(Environment.CurrentDirectory, "Plugins", "BradeTra", "manifest.json");
        Assert.True(File.Exists(manifest));
        Assert.Equal(imported.Id, Assert.Single(_connector.Plugins).Id);
        Assert.Contains(await _plugins.GetPluginDefinitions(), p => p.Id == imported.Id && p.Name == "BradeTra");
        Assert.Contains(_plugins.LoadPluginsInformation(), p => p.PluginId == imported.Id && p.ManifestLocation == manifest);
        Assert.True(_plugins.IsPluginInstalled("BradeTra"));
        // The licence of the plugin ("Plugin_<Name>", 18 characters) was asked for at the import.
        Assert.Equal("Plugin_BradeTra___", _plugins.GetLicenseProductKey(imported));
    }

    /// <summary>
    /// StartPluginService starts 024's host process (built next to the program), which joins the hub on the
    /// RESTServicePort of the services configuration and announces itself with pluginServiceStarted.
    /// </summary>
    [Fact]
    public async Task PluginServiceProcessIsStartedAndAnnouncesItself()
    {
        string path = GALNOTO.MessageBus.Common.Helpers.YouviServicesConfigurationManager.YouviServicesConfigurationFilePath;
        string original = File.ReadAllText(path);
        try
        {
            var configuration = _bus.Configuration;
            configuration.RESTServicePort = new Uri(_hub.Urls.Single()).Port;
            GALNOTO.MessageBus.Common.Helpers.YouviServicesConfigurationManager.Write(configuration);
            await _plugins.StartPluginService();
        }
        finally
        {
            File.WriteAllText(path, original);
            await _plugins.StopPluginService();
        }
    }

    /// <summary>
    /// The plugin's licence ("Plugin_BradeTra___") with its 90-day trial already used on this machine and no licence
    /// stored (a fresh licence folder): the licence stand-in accepts no key, so the licence is invalid. Device
    /// creation is refused before it reaches the plugin, and the periodic licence check stops the plugin service.
    /// </summary>
    [Fact]
    public async Task InvalidPluginLicenceRefusesDevicesAndStopsThePluginService()
    {
        string licences = Path.Combine(Path.GetTempPath(), "p022-licences-" + Guid.NewGuid().ToString("N"));
        string previous = Environment.GetEnvironmentVariable("TALDALOR_LICENSE_DIR");
        string path = GALNOTO.MessageBus.Common.Helpers.YouviServicesConfigurationManager.YouviServicesConfigurationFilePath;
        string original = File.ReadAllText(path);
        Environment.SetEnvironmentVariable("TALDALOR_LICENSE_DIR", licences);
        try
        {
            string hardwareKey = TaldaLor.LicenseManager.Hardware.HardwareKeyGenerator.GenerateHardwareKey().Substring(0, 10);
            var trialMark = new Rest.License.TrialMark.TrialMarkLinux();
            if (!trialMark.IsTrailLicenseAlreadyCreated("Plugin_BradeTra___", hardwareKey))
                trialMark.CreateTrialLicenseForProduct("Plugin_BradeTra___", hardwareKey);

            var plugin = await _plugins.ImportPlugin(Zip(P024.PluginsServiceTests.PluginBuildOutput(), _ => true));
            Assert.False(_licences.IsValidLicense(hardwareKey, _plugins.GetLicenseProductKey(plugin)));

            var refused = await _plugins.CreatePluginDevice(new GALNOTO.MessageBus.Common.Models.Plugins.Operations.CreatePluginDeviceRequest
            {
                PluginId = plugin.Id,
                DeviceProperties = Newtonsoft.Json.Linq.JObject.Parse("{\"DeviceType\":\"WallMountedPresenceSensor\",\"Name\":\"Presence\",\"PanelIpAddress\":\"127.0.0.1\",\"PanelPort\":9}")
            });
            Assert.False(refused.IsSuccess);
            Assert.Equal("License not valid", refused.Error);

            var configuration = _bus.Configuration;
            configuration.RESTServicePort = new Uri(_hub.Urls.Single()).Port;
            GALNOTO.MessageBus.Common.Helpers.YouviServicesConfigurationManager.Write(configuration);
            await _plugins.StartPluginService();
            var process = (System.Diagnostics.Process)typeof(Rest.Plugins.PluginsService)
                .GetField("_pluginServiceProcess", BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(_plugins)!;

            // The check the licence timer runs every five minutes.
            typeof(Rest.License.LicenseService).GetMethod("LicenseCheck", BindingFlags.NonPublic | BindingFlags.Instance, Type.EmptyTypes)!.Invoke(_licences, null);
            Assert.True(process.WaitForExit(20000), "plugin service still running");
        }
        finally
        {
            Environment.SetEnvironmentVariable("TALDALOR_LICENSE_DIR", previous);
            File.WriteAllText(path, original);
            await _plugins.StopPluginService();
            if (Directory.Exists(licences)) Directory.Delete(licences, true);
        }
    }

    /// <summary>
    /// Discovery (no licence check): 022 asks the plugin service, 007's discovery asks 022 for the language over the
    /// hub (answered from the user settings), then asks 022's REST interface for the registered panels; the
    /// connector here has no REST port (0), so no panel is found and the list is empty.
    /// </summary>
    [Fact]
    public async Task DiscoveryAsksForTheLanguageAndFindsNoPanelWithoutTheRestInterface()
    {
        var plugin = await _plugins.ImportPlugin(Zip(P024.PluginsServiceTests.PluginBuildOutput(), _ => true));
        UserSettings.Answers["get_UserSettings"] = new GALNOTO.MessageBus.Common.Models.UserSettings.UserSettingsModel { Language = "de" };

        var discovered = await _plugins.DiscoveryDevices(new GALNOTO.MessageBus.Common.Models.Plugins.Operations.DiscoveryPluginDevicesRequest { PluginId = plugin.Id });

        Assert.True(discovered.IsSuccess, discovered.Error);
        Assert.Empty(discovered.Devices);
        Assert.Contains(UserSettings.Calls, c => c.Method == "get_UserSettings");
    }

    [Fact]
    public async Task ZipWithoutManifestIsRefusedAndLeavesNothing()
    {
        await Assert.ThrowsAsync<FileNotFoundException>(() =>
            _plugins.ImportPlugin(Zip(P024.PluginsServiceTests.PluginBuildOutput(), f => !f.EndsWith("manifest.json"))));

        string plugins = Path.Combine(Environment.CurrentDirectory, "Plugins");
        Assert.False(Directory.Exists(Path.Combine(plugins, "extractedFile")));
        Assert.False(File.Exists(Path.Combine(plugins, "zipfile.zip")));
        Assert.Empty(_connector.Plugins);
    }
}

/// <summary>
/// With the plugin marked as a debug plugin (the plugin service's "--debug"), 022 checks no licence: devices created
/// through 022's PluginsService without an icon or id are created by the plugin (007's entry point) under the id 022
/// gives them and handed to the smart-home layer as the plugin devices of their types with their types' icons; the
/// LED's action and read go through the hub and the plugin to the panel service
/// (020, no board) and the panel's LED state comes back into the device.
/// </summary>
[Collection("MessageBus")]
public sealed class PluginDeviceCreationTests : PluginChain
{
    public PluginDeviceCreationTests(P018.MessageBusTestHost bus) : base(bus)
    {
    }

    protected override bool DebugPlugins => true;

    [Fact]
    public async Task DeviceCreatedByThePluginIsAddedToTheSmartHomeLayer()
    {
        using var panel = new P020.PanelServiceHost();
        var plugin = await Plugins.ImportPlugin(Zip(P024.PluginsServiceTests.PluginBuildOutput(), _ => true));
        Assert.True(plugin.IsDebug);

        // Two devices without an icon and without an id: 022 gives each its own id and the icon of its type (icon helper
        // on the test database's default icons).
        var created = await Plugins.CreatePluginDevice(new GALNOTO.MessageBus.Common.Models.Plugins.Operations.CreatePluginDeviceRequest
        {
            PluginId = plugin.Id,
            // 022 builds its RGB plugin light from "dimmingEnabled" (and optional KNX addresses), which this
            // version's clients send; 007 reads the panel's address.
            DeviceProperties = Newtonsoft.Json.Linq.JObject.Parse("{\"DeviceType\":\"RGBLight\",\"Name\":\"LED\",\"dimmingEnabled\":true,\"PanelIpAddress\":\"127.0.0.1\",\"PanelPort\":" + panel.Port + "}")
        });
        var sensor = await Plugins.CreatePluginDevice(new GALNOTO.MessageBus.Common.Models.Plugins.Operations.CreatePluginDeviceRequest
        {
            PluginId = plugin.Id,
            DeviceProperties = Newtonsoft.Json.Linq.JObject.Parse("{\"DeviceType\":\"BrightnessSensor\",\"Name\":\"Brightness\",\"PanelIpAddress\":\"127.0.0.1\",\"PanelPort\":" + panel.Port + "}")
        });

        Assert.True(created.IsSuccess, created.Error);
        Assert.True(sensor.IsSuccess, sensor.Error);
        var added = DeviceCalls.Where(c => c.Method == "AddDevice").Select(c => (GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.SmartHomeDevice)c.Args[0]).ToList();
        Assert.Equal(2, added.Count);
        var device = Assert.IsType<GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices.PluginRGBLight>(added[0]);
        var brightness = Assert.IsType<GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices.PluginBrightnessSensor>(added[1]);
        Assert.Equal(created.CreatedDevice.Id, device.Id);
        Assert.Equal(sensor.CreatedDevice.Id, brightness.Id);
        Assert.NotEqual(Guid.Empty, device.Id);
        Assert.NotEqual(device.Id, brightness.Id);
        Assert.Equal(new IconProvider().FindIconByResourceName("IconLamp").Id, device.IconId);
        Assert.Equal(new IconProvider().FindIconByResourceName("IconSun").Id, brightness.IconId);
        Assert.True(device.IsPluginConnected);

        // The smart-home layer's device reads its value: through the hub to the plugin, which asks the panel
        // service (020) for its LED, and back into the device of the current project.
        var project = new GALNOTO.MessageBus.Common.Models.Project.ProjectModel();
        project.SmartHomeDevices[device.Id] = device;
        Projects.Answers["get_Current"] = project;
        // The panel service answers its LED state once its board driver has given up connecting.
        var ready = DateTime.UtcNow.AddSeconds(30);
        while (!(await panel.Http.GetAsync("api/v1/panel/led-device")).IsSuccessStatusCode && DateTime.UtcNow < ready)
            await Task.Delay(200);
        device.Execute(new GALNOTO.MessageBus.Common.Models.SmartHomeLayer.SmartHomeCommandModel { DeviceId = device.Id, Action = GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.EAction.On });
        await device.ReadDeviceValue();
        // Without a board the panel answers its stored LED state (the "On" above fails at its driver): a brightness
        // above 0 (the device's start value) and off.
        var until = DateTime.UtcNow.AddSeconds(15);
        while (device.Value.Brightness == 0 && DateTime.UtcNow < until)
            await Task.Delay(50);
        Assert.True(device.Value.Brightness > 0, "no value from the panel");
        Assert.False(device.Value.IsOn);
    }
}

/// <summary>
/// The same import through the running REST service (README start) with the plugin service process (024's host)
/// started next to it ("--debug": no plugin licence asked): POST api/v4/plugins (the zip, multipart through
/// RestClientCrypto), then GET api/v4/plugins; then 007 devices through POST api/v4/plugins/device and a switch and a dimmer
/// through the smart-home routes (the panel service 020 runs for them and lists them), all on 022's default project
/// (none imported).
/// </summary>
[Collection("MessageBus")]
public sealed class PluginImportRestTests
{
    private readonly P018.MessageBusTestHost _bus;

    public PluginImportRestTests(P018.MessageBusTestHost bus) => _bus = bus;

    /// <summary>
    /// 024's host started next to 022 ("--debug"); the plugin service joins the hub on the RESTServicePort of the
    /// services configuration, which is pointed at this 022 (at restAddress).
    /// </summary>
    internal static System.Diagnostics.Process StartPluginService(P018.MessageBusTestHost bus, string restAddress)
    {
        var configuration = bus.Configuration;
        configuration.RESTServicePort = new Uri(restAddress).Port;
        GALNOTO.MessageBus.Common.Helpers.YouviServicesConfigurationManager.Write(configuration);
        string restFolder = Path.GetDirectoryName(typeof(RestServiceHost).Assembly.Location)!.Replace(Path.Combine("tests", "Backend.Tests"), "022_GALNOTORESTService");
        var start = new System.Diagnostics.ProcessStartInfo("dotnet") { WorkingDirectory = restFolder, UseShellExecute = false };
        start.ArgumentList.Add(Path.Combine(restFolder, "GALNOTO.SDK.DevicePlugins.Connector.dll"));
        start.ArgumentList.Add("--debug");
        return System.Diagnostics.Process.Start(start)!;
    }

    /// <summary>007's build output as a zip (at zip), posted to api/v4/plugins once the plugin service has joined.</summary>
    internal static async Task<Newtonsoft.Json.Linq.JObject> ImportPlugin(RestClientCrypto client, string zip)
    {
        await Task.Delay(8000);
        ZipFile.CreateFromDirectory(P024.PluginsServiceTests.PluginBuildOutput(), zip);
        var imported = await client.Upload<Newtonsoft.Json.Linq.JObject>("api/v4/plugins", "zippedPlugin", "BradeTra.zip", zip);
        Assert.True(imported.IsSuccess, imported.ErrorMessage);
        return imported.Body;
    }

    [Fact]
    public async Task ZipPostedToThePluginsRouteIsLoadedAndListed()
    {
        // Its own database with an administrator and no project imported: 022 runs on its default project.
        string database = "youvi_p022_plugins_" + YouviTestDatabase.CheckoutName;
        P022Database.Clone(database);
        P022Database.AddAdministrator(database);
        string path = GALNOTO.MessageBus.Common.Helpers.YouviServicesConfigurationManager.YouviServicesConfigurationFilePath;
        var host = _bus.WithBusPorts(() => new RestServiceHost(new Dictionary<string, string> { ["YOUVI_DB_NAME"] = database }));
        string original = File.ReadAllText(path);
        string zip = Path.Combine(Path.GetTempPath(), "BradeTra-" + Guid.NewGuid().ToString("N") + ".zip");
        System.Diagnostics.Process pluginService = null;
        try
        {
            pluginService = StartPluginService(_bus, host.BaseAddress);

            using var client = new RestClientCrypto(host.BaseAddress)
                .InitializeYouviSecurity("public_key", "handshake", "api/v4/users/login", P022Database.User, P022Database.Password, "api/v4/users/refresh-token");
            Assert.True((await client.InitializeLogin(true)).IsSuccess);
            var imported = await ImportPlugin(client, zip);
            Assert.Equal("BradeTra", imported["Name"]!.ToString());
            var listed = await client.Get<Newtonsoft.Json.Linq.JArray>("api/v4/plugins");
            Assert.Contains(listed.Body, p => p["Name"]!.ToString() == "BradeTra");

            // Two 007 devices without an icon and without an id (a debug plugin: no licence asked): created, listed,
            // read and actioned through 022's smart-home routes.
            using var panel = new P020.PanelServiceHost();
            string tag = Guid.NewGuid().ToString("N")[..6];
            var ids = new List<Guid>();
            foreach (string properties in new[]
            {
                "{\"DeviceType\":\"RGBLight\",\"Name\":\"LED " + tag + "\",\"dimmingEnabled\":true,\"PanelIpAddress\":\"127.0.0.1\",\"PanelPort\":" + panel.Port + "}",
                "{\"DeviceType\":\"BrightnessSensor\",\"Name\":\"Brightness " + tag + "\",\"PanelIpAddress\":\"127.0.0.1\",\"PanelPort\":" + panel.Port + "}",
            })
            {
                var created = await client.Post<Newtonsoft.Json.Linq.JObject>("api/v4/plugins/device",
                    new Newtonsoft.Json.Linq.JObject { ["PluginId"] = imported["Id"], ["DeviceProperties"] = Newtonsoft.Json.Linq.JObject.Parse(properties) });
                Assert.True(created.IsSuccess && (bool)created.Body["IsSuccess"]!, created.StatusCode + " " + created.Body);
                ids.Add(created.Body["CreatedDevice"]!["Id"]!.ToObject<Guid>());
            }
            // A smart-home switch on the same default project.
            var lamp = await client.Post<Newtonsoft.Json.Linq.JObject>("api/v4/smart-home/device",
                new Newtonsoft.Json.Linq.JObject { ["type"] = "switch", ["Name"] = "Lamp " + tag, ["WriteAddress"] = "1/1/1", ["FeedbackAddress"] = "1/1/2" });
            Assert.True(lamp.IsSuccess, lamp.StatusCode + " " + lamp.ErrorMessage);
            ids.Add(lamp.Body["Id"]!.ToObject<Guid>());
            var dimmer = await client.Post<Newtonsoft.Json.Linq.JObject>("api/v4/smart-home/device", new Newtonsoft.Json.Linq.JObject { ["type"] = "lightdimming", ["DeviceType"] = "LightDimming",
                ["Name"] = "Dimmer " + tag, ["SwitchWriteAddress"] = "1/2/1", ["SwitchFeedbackAddress"] = "1/2/2", ["DimmingWriteAddress"] = "1/2/3", ["BrightnessWriteAddress"] = "1/2/4", ["BrightnessFeedbackAddress"] = "1/2/5" });
            Assert.True(dimmer.IsSuccess, dimmer.StatusCode + " " + dimmer.ErrorMessage);
            ids.Add(dimmer.Body["Id"]!.ToObject<Guid>());
            var devices = await client.Get<Newtonsoft.Json.Linq.JArray>("api/v4/smart-home/devices");
            Assert.True(devices.IsSuccess, devices.ErrorMessage);
            Assert.All(ids, id => Assert.Contains(devices.Body, d => d["Id"]!.ToObject<Guid>() == id));
            // The panel, connected to 022 as its user, lists the switchable ones (the LED, the switch and the dimmer, not the sensor)
            // for its device buttons.
            var panelUser = await client.Post<object>("api/v4/users/register",
                new Newtonsoft.Json.Linq.JObject { ["Username"] = "PanelService", ["Password"] = "PanelService", ["YouviUserType"] = "Administrator" });
            Assert.True(panelUser.IsSuccess, panelUser.ErrorMessage);
            string adapter = (await client.Get<Newtonsoft.Json.Linq.JArray>("api/v4/settings/network-adapters")).Body!.First().ToString();
            Assert.True((await client.Put<Newtonsoft.Json.Linq.JToken>("api/v4/settings/network-adapters/current", adapter)).IsSuccess);
            var connect = await panel.Http.PostAsync("api/v1/youvi-connection/connect", new StringContent(
                $"{{\"IPAddress\":\"127.0.0.1\",\"RestServicePort\":{new Uri(host.BaseAddress).Port}}}", System.Text.Encoding.UTF8, "application/json"));
            Assert.Equal(System.Net.HttpStatusCode.OK, connect.StatusCode);
            var panelDevices = await panel.Http.GetAsync("api/v1/configuration/button-config/shldevices");
            Assert.Equal(System.Net.HttpStatusCode.OK, panelDevices.StatusCode);
            string panelList = await panelDevices.Content.ReadAsStringAsync();
            Assert.Contains(ids[0].ToString(), panelList);
            Assert.Contains(ids[2].ToString(), panelList);
            Assert.Contains(ids[3].ToString(), panelList);
            foreach (Guid id in ids)
            {
                var read = await client.Get<Newtonsoft.Json.Linq.JObject>($"api/v4/smart-home/devices/{id}");
                Assert.True(read.IsSuccess, read.StatusCode + " " + read.ErrorMessage);
            }
            var action = await client.Post<Newtonsoft.Json.Linq.JObject>("api/v4/smart-home/action", new Newtonsoft.Json.Linq.JObject { ["DeviceId"] = ids[0], ["Action"] = "On", ["Parameter"] = "" });
            Assert.True(action.IsSuccess, action.StatusCode + " " + action.ErrorMessage);
        }
        finally
        {
            File.WriteAllText(path, original);
            if (pluginService is { HasExited: false }) pluginService.Kill(true);
            File.Delete(zip);
            host.Dispose();
            P022Database.Drop(database);
        }
    }

    /// <summary>
    /// DELETE api/v4/plugins/device on an imported project (a device of the default project is kept in memory only):
    /// 022 asks the plugin service, which removes the 007 device from its plugin and answers, then 022 removes it from
    /// its smart home, so it is no longer listed.
    /// </summary>
    [Fact]
    public async Task PluginDeviceDeletedThroughThePluginsRouteIsNoLongerListed()
    {
        string database = "youvi_p022_plugin_device_" + YouviTestDatabase.CheckoutName;
        string folder = Directory.CreateTempSubdirectory("p022-plugin-device-").FullName;
        P022Database.Clone(database);
        P022Database.AddAdministrator(database);
        string path = GALNOTO.MessageBus.Common.Helpers.YouviServicesConfigurationManager.YouviServicesConfigurationFilePath;
        var host = _bus.WithBusPorts(() => EtsFiles.StartWithInstallerFile(EtsFiles.KnxProj(folder, "Plugin house", Guid.NewGuid().ToString(), null), "", database, "Plugin house"));
        string original = File.ReadAllText(path);
        System.Diagnostics.Process pluginService = null;
        try
        {
            pluginService = StartPluginService(_bus, host.BaseAddress);
            using var client = ProjectsTests.Client(host);
            var imported = await ImportPlugin(client, Path.Combine(folder, "BradeTra.zip"));
            var created = await client.Post<Newtonsoft.Json.Linq.JObject>("api/v4/plugins/device", new Newtonsoft.Json.Linq.JObject { ["PluginId"] = imported["Id"],
                ["DeviceProperties"] = Newtonsoft.Json.Linq.JObject.Parse("{\"DeviceType\":\"RGBLight\",\"Name\":\"LED\",\"dimmingEnabled\":true,\"PanelIpAddress\":\"127.0.0.1\",\"PanelPort\":9}") });
            Assert.True(created.IsSuccess && (bool)created.Body["IsSuccess"]!, created.StatusCode + " " + created.Body);
            Guid id = created.Body["CreatedDevice"]!["Id"]!.ToObject<Guid>();
            Assert.Contains((await client.Get<Newtonsoft.Json.Linq.JArray>("api/v4/smart-home/devices")).Body, d => d["Id"]!.ToObject<Guid>() == id);

            var removed = await client.Delete<Newtonsoft.Json.Linq.JObject>($"api/v4/plugins/device?deviceId={id}");
            Assert.True(removed.IsSuccess && (bool)removed.Body["IsSuccess"]!, removed.StatusCode + " " + removed.Body);
            var devices = await client.Get<Newtonsoft.Json.Linq.JArray>("api/v4/smart-home/devices");
            Assert.True(devices.IsSuccess, devices.ErrorMessage);
            Assert.DoesNotContain(devices.Body, d => d["Id"]!.ToObject<Guid>() == id);
        }
        finally
        {
            File.WriteAllText(path, original);
            if (pluginService is { HasExited: false }) pluginService.Kill(true);
            host.Dispose();
            Directory.Delete(folder, true);
            P022Database.Drop(database);
        }
    }
}

/// <summary>
/// Every message the plugin service (024) sends, serialized as it sends it, raises exactly one event of 022's
/// WebSocketService: the two sides use one set of names.
/// </summary>
public sealed class PluginHubRoutingTests
{
    private sealed class Sink
    {
        public string Name;
        public List<string> Raised;
        public void On<T>(object sender, T message) => Raised.Add(Name);
    }

    [Fact]
    public void EveryMessageOfThePluginServiceIsRoutedByTheRestService()
    {
        var service = new Rest.WebSocket.WebSocketService(null);
        var raised = new List<string>();
        foreach (var e in typeof(Rest.WebSocket.WebSocketService).GetEvents())
        {
            var sink = new Sink { Name = e.Name, Raised = raised };
            var on = typeof(Sink).GetMethod(nameof(Sink.On))!.MakeGenericMethod(e.EventHandlerType!.GetGenericArguments()[0]);
            e.AddEventHandler(service, Delegate.CreateDelegate(e.EventHandlerType, sink, on));
        }
        // The connector's messages that name their event when built (requests from 022 are built by deserializing).
        var sent = typeof(GALNOTO.SDK.DevicePlugins.Connector.Messages.YouviWebSocketMessage).Assembly.GetTypes()
            .Where(t => typeof(GALNOTO.SDK.DevicePlugins.Connector.Messages.YouviWebSocketMessage).IsAssignableFrom(t) && !t.IsAbstract && !t.IsGenericTypeDefinition)
            .Select(t => (GALNOTO.SDK.DevicePlugins.Connector.Messages.YouviWebSocketMessage)t.GetConstructors()
                .OrderByDescending(c => c.GetParameters().Length).First()
                .Invoke(t.GetConstructors().OrderByDescending(c => c.GetParameters().Length).First().GetParameters()
                    .Select(p => p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray()))
            .Where(m => m.Event != null && m.NameSpace == "events.bus.plugin")
            .ToList();
        Assert.Contains(sent, m => m.Event == "connectionChanged");

        var wrong = new List<string>();
        foreach (var message in sent)
        {
            raised.Clear();
            service.NewMessageReceived(Newtonsoft.Json.JsonConvert.SerializeObject(message), "plugin-service");
            if (raised.Count != 1)
                wrong.Add($"{message.GetType().Name} ({message.Event}) raised [{string.Join(",", raised)}]");
        }
        Assert.Empty(wrong);
    }
}
