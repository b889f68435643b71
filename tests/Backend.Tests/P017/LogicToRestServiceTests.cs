/*
 * Runs fresh logic engines against a live REST service process and checks four paths between them:
 * login and licence refusal with an HTTP-triggered routine, a device deletion that disables its
 * routine, a bus telegram that fires a device value trigger, and a plugin light whose pushed state
 * fires a property trigger. The nested RestService class fixture clones a test database, inserts a
 * current project and an administrator, and starts the REST service through the message bus test
 * host. It waits for the public_key route, logs the administrator in and registers the logic
 * service's user when it is missing. Each test builds its own provider from AddLogicServices
 * without the fake registrations, so the engine calls the real service. Outcomes are checked by
 * polling routine histories or the service's captured output with bounded retries.
 */
extern alias panel;

using Xunit;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Net;
using System.Security.Cryptography;
using Backend.Tests.P010;
using Backend.Tests.P018;
using Microsoft.Extensions.DependencyInjection;
using MySqlConnector;
using Newtonsoft.Json.Linq;
using TaldaLor.Crypto.RestClient;
using GALNOTO.Logic.DAL.Interfaces;
using GALNOTO.Logic.Domain.Exceptions;
using GALNOTO.Logic.Domain.Model;
using GALNOTO.Logic.Domain.Model.Activities;
using GALNOTO.Logic.Domain.Model.SmartHome;
using GALNOTO.Logic.Domain.Model.Triggers;
using GALNOTO.Logic.Domain.Model.Triggers.DeviceValueChanged;
using GALNOTO.Logic.Service.Interfaces;
using GALNOTO.Logic.Service.Model.Actions;
using GALNOTO.Logic.Service.Model.Activities;
using GALNOTO.Logic.Service.Model.Routines;
using GALNOTO.Logic.Service.Model.States;
using GALNOTO.Logic.Service.Model.Triggers;
using GALNOTO.MessageBus.Common;
using GALNOTO.MessageBus.Common.Message.Telegram;

namespace Backend.Tests.P017;

/// <summary>
/// The logic engine with its real REST client against the running REST service (022), which listens on the
/// REST_SERVICE_PORT of the services configuration, the port the logic service reads (the port must be free), joined
/// to a bus broker on free ports (where the KNX adapter, 014, puts the telegrams of the line).
/// 022 runs on its own copy of the migrated test database with a stored current project (devices are deleted only
/// from stored projects). An administrator (the first one, added to that database) creates the logic service's user
/// through 022's users API, as the README start does.
/// </summary>
[Collection(LogicCollection.Name)]
public sealed class LogicToRestServiceTests : IClassFixture<LogicToRestServiceTests.RestService>
{
    public sealed class RestService : IDisposable
    {
        private static readonly string Database = "youvi_p017_rest_" + YouviTestDatabase.CheckoutName;
        private readonly Process _process;
        public MessageBusTestHost Bus { get; }
        public RestClientCrypto Admin { get; }
        public string Address { get; }
        /// <summary>
        /// A per-instance temporary folder whose rest.pfx path is handed to the REST service as its
        /// certificate path. Dispose deletes the folder.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "p017-rest-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The first eight hex digits of a new Guid make the administrator name unique.
        /// </summary>
        private readonly string _admin = "p017admin" + Guid.NewGuid().ToString("N")[..8];
        /// <summary>
        /// Standard-output lines of the REST service, queued from its output event thread. The
        /// concurrent queue lets a test read it while it grows.
        /// </summary>
        public ConcurrentQueue<string> Output { get; } = new();

        public RestService()
        {
            ServicesConfigurationFile.Ensure();
            Bus = new MessageBusTestHost();
            // The port is read from the services configuration file, which Ensure has just made
            // sure exists.
            int port = GALNOTO.MessageBus.Common.Helpers.YouviServicesConfigurationManager.Read().RESTServicePort;
            string address = Address = $"http://127.0.0.1:{port}";
            P022.P022Database.Clone(Database);
            // The project is inserted as current. LAST_INSERT_ID then copies its new Id into
            // OriginalGalnoToId in the same batch; this works because both statements run on one
            // connection.
            Sql("INSERT INTO `youvi$project` (Guid, Name, IsCurrent, IsETSParsingEnabled, VersionNumber) VALUES (@g, 'P017 house', 1, 0, 1); " +
                "UPDATE `youvi$project` SET OriginalGalnoToId = Id WHERE Id = LAST_INSERT_ID()", ("@g", Guid.NewGuid().ToString()));
            // The password is stored as the hash and salt pair that P022.StoredPassword makes, so
            // the REST service's login can verify "p017-admin-secret" later.
            var (hash, salt) = P022.StoredPassword.Of("p017-admin-secret");
            Sql("INSERT INTO `youvi$user` (Username, Password, Salt, YouviUserTypeId) VALUES (@u, @p, @s, 1)",
                ("@u", _admin), ("@p", hash), ("@s", salt));

            Directory.CreateDirectory(_folder);
            var testBin = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd('/'));
            // The same five-parent walk as in the process test reaches the REST service's build
            // output, with no fallback path here.
            string dll = Path.Combine(testBin.Parent!.Parent!.Parent!.Parent!.Parent!.FullName, "022_GALNOTORESTService", "bin",
                testBin.Parent!.Name, "net10.0", "GALNOTO.REST.Service.dll");
            var start = new ProcessStartInfo("dotnet") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            foreach (string argument in new[] { dll, "--urls=" + address, "--Crypto:CertificatePath=" + Path.Combine(_folder, "rest.pfx"), "--Crypto:CertificatePassword=test-only" })
                start.ArgumentList.Add(argument);
            start.Environment["YOUVI_DB_NAME"] = Database;
            start.Environment["YOUVI_DB_HOST"] = "127.0.0.1";
            // The REST process is started inside Bus.WithBusPorts, with keep set, so that it is
            // tied to this fixture's bus host.
            _process = Bus.WithBusPorts(() => Process.Start(start)!, keep: true);
            // A null Data marks the end of the stream, so it is not queued.
            _process.OutputDataReceived += (_, e) => { if (e.Data != null) Output.Enqueue(e.Data); };
            _process.ErrorDataReceived += (_, _) => { };
            _process.BeginOutputReadLine();
            _process.BeginErrorReadLine();

            using var http = new HttpClient { BaseAddress = new Uri(address) };
            // Polls every 200 ms and fails at once if the process has exited. Result wraps
            // connection errors in AggregateException, which is swallowed only before the
            // sixty-second deadline.
            for (var until = DateTime.UtcNow.AddSeconds(60); ; Thread.Sleep(200))
            {
                Assert.False(_process.HasExited, $"REST service stopped at start (is port {port} in use?)");
                try
                {
                    if (http.GetAsync("public_key").Result.StatusCode == HttpStatusCode.OK) break;
                }
                catch (AggregateException) when (DateTime.UtcNow < until)
                {
                }
            }

            // The crypto client logs in as the administrator inserted above, through the public
            // key, handshake and v4 login routes. It is disposed together with the fixture.
            Admin = new RestClientCrypto(address).InitializeYouviSecurity("public_key", "handshake",
                "api/v4/users/login", _admin, "p017-admin-secret", "api/v4/users/refresh-token");
            var users = Admin.Get<List<JObject>>("api/v4/users/").Result;
            Assert.True(users.IsSuccess, $"{users.StatusCode} {users.ErrorMessage}");
            // The user is registered only when the users list lacks it, and the result must
            // succeed or the fixture fails.
            if (!users.Body.Any(u => (string)u["Username"] == "YOUR_API_KEY"))
            {
                var registered = Admin.Post<object>("api/v4/users/register",
                    new JObject { ["Username"] = "YOUR_API_KEY", ["Password"] = "postman", ["YouviUserType"] = "Administrator" }).Result;
                Assert.True(registered.IsSuccess, $"{registered.StatusCode} {registered.ErrorMessage}");
            }
        }

        public void Dispose()
        {
            // The REST process is ended and awaited before the bus and its database are torn down.
            // An IOException from the folder delete, for example a file still held, is ignored.
            if (!_process.HasExited)
                _process.Kill(true);
            _process.WaitForExit(10000);
            _process.Dispose();
            Admin.Dispose();
            Bus.Dispose();
            P022.P022Database.Drop(Database);
            try { Directory.Delete(_folder, true); } catch (IOException) { }
        }

        private static void Sql(string sql, params (string Name, object Value)[] parameters)
        {
            // Each call opens its own connection to the cloned database and binds the tuples as
            // named parameters.
            using var connection = new MySqlConnection(YouviTestDatabase.ServerConnectionString(Database));
            connection.Open();
            using var command = new MySqlCommand(sql, connection);
            foreach (var (name, value) in parameters)
                command.Parameters.AddWithValue(name, value);
            command.ExecuteNonQuery();
        }
    }

    private readonly RestService _rest;

    // The collection's fixture names the logic database first (LogicFixture), which this engine shares.
    public LogicToRestServiceTests(LogicFixture logic, RestService rest) => _rest = rest;

    [Fact]
    public async Task LogsInToRestService_LicenceIsRefusedThere_HttpRoutineSendsItsDeviceActionThere()
    {
        var services = new ServiceCollection();
        Program.AddLogicServices(services);
        using ServiceProvider engine = services.BuildServiceProvider();
        // The engine's REST client is initialized before the licence is checked and before any
        // service that asks the REST service is used.
        await engine.GetRequiredService<IYouviRestService>().Initialize();

        // 022's api/v4/license answers a trial or an expired licence (its licence manager refuses keys): no licence.
        Assert.False(await engine.GetRequiredService<ILicenseService>().IsLicenseValid());
        // With no licence, creating a state throws LicenseException. Trigger, action and routine
        // creation below still have to go through for the test to pass.
        await Assert.ThrowsAsync<LicenseException>(() => engine.GetRequiredService<IStatesService>()
            .CreateState(new CreateStateRequest { Name = "Holiday", OnText = "on", OffText = "off" }));

        var routines = engine.GetRequiredService<IRoutinesService>();
        Trigger trigger = await engine.GetRequiredService<ITriggersService>().CreateTrigger(new CreateTriggerRequest { TriggerInfo = new HttpTriggerDTO { Name = "Door", Type = ETriggerType.Http } });
        // The device Guid is random and matches no real device. The test only checks that the
        // engine posts the action to 022.
        var command = new SmartHomeCommand(Guid.NewGuid(), ESmartHomeDeviceAction.On);
        RoutineAction action = await engine.GetRequiredService<IActionsService>().CreateAction(new CreateActionRequest
        {
            Name = "Light", Activities = new List<ActivityDTO> { new DeviceActivityDTO { Type = EActivityType.SmartHome, Command = command } }
        });
        Routine routine = await routines.CreateRoutine(new CreateRoutineRequest { Name = "Door light", TriggerId = trigger.Id, ActionId = action.Id });

        await engine.GetRequiredService<ITriggersService>().ActivateHttpTrigger(trigger.Id);

        RoutineHistoryItem history = null;
        // Activating the trigger runs the routine asynchronously. The loop checks histories up to
        // 50 times, awaiting 100 ms after each miss, so about five seconds.
        for (int i = 0; i < 50 && history == null; i++, await Task.Delay(100))
            history = (await routines.GetRoutineHistories(100, 0)).FirstOrDefault(h => h.RoutineId == routine.Id);
        Assert.NotNull(history);
        // The REST service writes the request to its standard output, where this check finds the
        // POST to the smart-home action route.
        for (int i = 0; i < 50 && !_rest.Output.Any(l => l.Contains("POST") && l.Contains("/api/v4/smart-home/action")); i++)
            await Task.Delay(100);
        Assert.Contains(_rest.Output, l => l.Contains("POST") && l.Contains("/api/v4/smart-home/action"));
    }

    /// <summary>
    /// A switch created in 022 by its administrator, the engine joined to 022, and a routine of the engine on a value
    /// trigger of the switch, whose row is stored as it is (022's licence refuses its creation through the engine).
    /// </summary>
    private async Task<(Guid device, Routine routine)> SwitchRoutine(ServiceProvider engine, string write, string feedback)
    {
        // The switch is created through the administrator client, so it exists in 022's stored
        // current project. The Id in the response becomes the trigger's device.
        var created = await _rest.Admin.Post<JObject>("api/v4/smart-home/device", new JObject
        {
            ["type"] = "switch", ["Name"] = "Lamp " + Guid.NewGuid().ToString("N")[..6], ["WriteAddress"] = write, ["FeedbackAddress"] = feedback
        });
        Assert.True(created.IsSuccess, $"{created.StatusCode} {created.ErrorMessage}");
        Guid device = (Guid)created.Body["Id"];
        await engine.GetRequiredService<IYouviRestService>().Initialize();
        // The trigger is saved through ITriggersProvider directly, not through the licence-checked
        // ITriggersService. The routine is then built on the trigger that comes back.
        Trigger trigger = await engine.GetRequiredService<ITriggersProvider>().SaveTrigger(new DeviceAnyValueChangedTrigger(0, "Lamp changed", device));
        return (device, await RoutineOn(engine, trigger));
    }

    /// <summary>A routine of the engine on trigger that switches another light On.</summary>
    private static async Task<Routine> RoutineOn(ServiceProvider engine, Trigger trigger)
    {
        // The action targets a random device Guid, because the routine only has to run and be
        // recorded in the history.
        RoutineAction action = await engine.GetRequiredService<IActionsService>().CreateAction(new CreateActionRequest
        {
            Name = "Other light", Activities = new List<ActivityDTO> { new DeviceActivityDTO { Type = EActivityType.SmartHome, Command = new SmartHomeCommand(Guid.NewGuid(), ESmartHomeDeviceAction.On) } }
        });
        return await engine.GetRequiredService<IRoutinesService>().CreateRoutine(new CreateRoutineRequest { Name = "Lamp follows", TriggerId = trigger.Id, ActionId = action.Id });
    }

    [Fact]
    public async Task DeviceRemovedIn022DisablesItsRoutine()
    {
        var services = new ServiceCollection();
        Program.AddLogicServices(services);
        using ServiceProvider engine = services.BuildServiceProvider();
        // Each test gives its switch its own pair of group addresses. This test uses 3/4/1 and
        // 3/4/2; the value test uses 3/4/3 and 3/4/4.
        var (device, routine) = await SwitchRoutine(engine, "3/4/1", "3/4/2");
        var routines = engine.GetRequiredService<IRoutinesService>();
        Trigger bell = await engine.GetRequiredService<ITriggersService>().CreateTrigger(new CreateTriggerRequest { TriggerInfo = new HttpTriggerDTO { Name = "Bell", Type = ETriggerType.Http } });
        // The second routine reuses the first routine's action but hangs on an HTTP trigger. Only
        // the routine on the deleted device's trigger is expected to become disabled.
        Routine other = await routines.CreateRoutine(new CreateRoutineRequest { Name = "Bell light", TriggerId = bell.Id, ActionId = routine.Action.Id });

        var deleted = await _rest.Admin.Delete<object>($"api/v4/smart-home/devices/{device}");
        Assert.True(deleted.IsSuccess, $"{deleted.StatusCode} {deleted.ErrorMessage}");

        // The engine has to learn of the deletion by itself. The loop checks up to 50 times, 100
        // ms apart, until the routine reads as disabled.
        for (int i = 0; i < 50 && (await routines.GetById(routine.Id)).Enabled; i++)
            await Task.Delay(100);
        Assert.False((await routines.GetById(routine.Id)).Enabled);
        Assert.True((await routines.GetById(other.Id)).Enabled);
    }

    [Fact]
    public async Task ValueChangePushedBy022FiresTheDeviceValueTrigger()
    {
        var services = new ServiceCollection();
        Program.AddLogicServices(services);
        using ServiceProvider engine = services.BuildServiceProvider();
        var (_, routine) = await SwitchRoutine(engine, "3/4/3", "3/4/4");
        var routines = engine.GetRequiredService<IRoutinesService>();
        // The switch's status address reports "on" on the bus, as 014 puts a telegram of the line there.
        using var bus = new MessageBusAdapter(IPAddress.Loopback, _rest.Bus.Configuration.ZeroMQSubPort, _rest.Bus.Configuration.ZeroMQPubPort, false);
        // A GroupValueWrite of payload 1 to the switch's feedback address 3/4/4, with the cEMI
        // bytes left empty.
        var telegram = new GALNOTO.MessageBus.Common.Models.BelriniaTelegram
        {
            DestinationAddress = TaldaLor.Interface.Util.GroupAddressUtil.GetGroupAddress("3/4/4"),
            TelegramCommandType = GALNOTO.MessageBus.Common.Models.ETelegramCommandType.TelegramCommandType.GroupValueWrite,
            Payload = new byte[] { 1 },
            CEmiEncodedTelegram = Array.Empty<byte>(),
        };

        RoutineHistoryItem history = null;
        // The telegram is sent up to ten times, each time followed by up to ten history checks 100
        // ms apart. ZeroMQ drops messages published before a subscriber has connected, so one send
        // could be lost.
        for (int i = 0; i < 10 && history == null; i++)
        {
            bus.SendMessage(new BelriniaTelegramMessage(telegram, BelriniaTelegramSource.KnxAdapter));
            for (int j = 0; j < 10 && history == null; j++, await Task.Delay(100))
                history = (await routines.GetRoutineHistories(100, 0)).FirstOrDefault(h => h.RoutineId == routine.Id);
        }
        // The null-conditional turns a missing history into a mismatch against Success rather than
        // a NullReferenceException.
        Assert.Equal(ERoutineExecutionResult.Success, history?.RoutineExecutionResult);
    }

    /// <summary>
    /// A light of the panel plugin (007 in 024's host, "--debug": no plugin licence asked) on the panel service (020,
    /// no board) whose stored LED is on: 022 reads the light's value as it adds it and pushes "IsOn" over its hub. The
    /// engine reads the pushed device as an RGB light, and a property-value trigger "IsOn equal true" runs its routine.
    /// </summary>
    [Fact]
    public async Task PluginLightSwitchedOnIn022FiresItsPropertyTrigger()
    {
        var services = new ServiceCollection();
        Program.AddLogicServices(services);
        using ServiceProvider engine = services.BuildServiceProvider();
        await engine.GetRequiredService<IYouviRestService>().Initialize();
        // This Guid is given to 022 later as the plugin device's DeviceId, so the trigger made now
        // matches the device that is pushed later.
        Guid light = Guid.NewGuid();
        Routine routine = await RoutineOn(engine, await engine.GetRequiredService<ITriggersProvider>().SaveTrigger(
            new DevicePropertyValueChangedToTrigger(0, "LED on", light, "IsOn", true, GALNOTO.Logic.Domain.Model.Checks.EComparisonOperator.EQUAL)));
        var routines = engine.GetRequiredService<IRoutinesService>();

        using var panel = new P020.PanelServiceHost();
        // The test changes the panel service's stored device file under the common application
        // data folder. Its content is saved here and restored in finally, or the file is deleted
        // if it did not exist.
        string ledFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "YouviAppPanelService", "panelDevicesConfiguration.json");
        string stored = File.Exists(ledFile) ? File.ReadAllText(ledFile) : null;
        string zip = Path.Combine(Path.GetTempPath(), "BradeTra-" + Guid.NewGuid().ToString("N") + ".zip");
        Process pluginService = null;
        try
        {
            // The new repository is discarded at once. Only the effect of setting IsLedOn is
            // wanted, and the finally block restores the file.
            _ = new panel::GALNOTO.PanelService.PanelDevicesConfiguration.PanelDevicesRepository { IsLedOn = true };
            // The plugin service is started on the same bus host and pointed at the same REST
            // address as the fixture.
            pluginService = P022.PluginImportRestTests.StartPluginService(_rest.Bus, _rest.Address);
            var imported = await P022.PluginImportRestTests.ImportPlugin(_rest.Admin, zip);
            // The device properties point the plugin at the loopback address and the port of the
            // panel host started above.
            var created = await _rest.Admin.Post<JObject>("api/v4/plugins/device", new JObject { ["PluginId"] = imported["Id"], ["DeviceId"] = light,
                ["DeviceProperties"] = JObject.Parse("{\"DeviceType\":\"RGBLight\",\"Name\":\"LED\",\"dimmingEnabled\":true,\"PanelIpAddress\":\"127.0.0.1\",\"PanelPort\":" + panel.Port + "}") });
            // Both the HTTP result and the body's IsSuccess flag must be true. The message carries
            // the body for diagnosis.
            Assert.True(created.IsSuccess && (bool)created.Body["IsSuccess"]!, created.StatusCode + " " + created.Body);

            RoutineHistoryItem history = null;
            // Allows up to 100 checks 100 ms apart, about ten seconds, because the value passes
            // from the panel through the plugin and 022 before the engine sees it.
            for (int i = 0; i < 100 && history == null; i++, await Task.Delay(100))
                history = (await routines.GetRoutineHistories(100, 0)).FirstOrDefault(h => h.RoutineId == routine.Id);
            Assert.Equal(ERoutineExecutionResult.Success, history?.RoutineExecutionResult);
        }
        finally
        {
            // The property pattern is false for a null process, which covers a failure before the
            // plugin service started.
            if (pluginService is { HasExited: false }) pluginService.Kill(true);
            if (stored != null) File.WriteAllText(ledFile, stored); else File.Delete(ledFile);
            File.Delete(zip);
        }
    }
}
