using Xunit;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Net;
using System.Security.Cryptography;
using Backend.Tests.P010;
using Microsoft.Extensions.DependencyInjection;
using MySqlConnector;
using Newtonsoft.Json.Linq;
using TaldaLor.Crypto.RestClient;
using GALNOTO.Logic.Domain.Exceptions;
using GALNOTO.Logic.Domain.Model;
using GALNOTO.Logic.Domain.Model.Activities;
using GALNOTO.Logic.Domain.Model.SmartHome;
using GALNOTO.Logic.Domain.Model.Triggers;
using GALNOTO.Logic.Service.Interfaces;
using GALNOTO.Logic.Service.Model.Actions;
using GALNOTO.Logic.Service.Model.Activities;
using GALNOTO.Logic.Service.Model.Routines;
using GALNOTO.Logic.Service.Model.States;
using GALNOTO.Logic.Service.Model.Triggers;

namespace Backend.Tests.P017;

/// <summary>
/// The logic engine with its real REST client against the running REST service (022), which listens on the
/// REST_SERVICE_PORT of the services configuration, the port the logic service reads (the port must be free).
/// An administrator (the first one, added to the migrated test database) creates the logic service's user through
/// 022's users API, as the README start does.
/// </summary>
[Collection(LogicCollection.Name)]
public sealed class LogicToRestServiceTests : IClassFixture<LogicToRestServiceTests.RestService>
{
    public sealed class RestService : IDisposable
    {
        private readonly Process _process;
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "p017-rest-" + Guid.NewGuid().ToString("N"));
        private readonly string _admin = "p017admin" + Guid.NewGuid().ToString("N")[..8];
        public ConcurrentQueue<string> Output { get; } = new();

        public RestService()
        {
            ServicesConfigurationFile.Ensure();
            int port = GALNOTO.MessageBus.Common.Helpers.YouviServicesConfigurationManager.Read().RESTServicePort;
            string address = $"http://127.0.0.1:{port}";
            YouviTestDatabase.EnsureMigrated();
            var (hash, salt) = P022.StoredPassword.Of("p017-admin-secret");
            Sql("INSERT INTO `youvi$user` (Username, Password, Salt, YouviUserTypeId) VALUES (@u, @p, @s, 1)",
                ("@u", _admin), ("@p", hash), ("@s", salt));

            Directory.CreateDirectory(_folder);
            var testBin = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd('/'));
            string dll = Path.Combine(testBin.Parent!.Parent!.Parent!.Parent!.Parent!.FullName, "022_GALNOTORESTService", "bin",
                testBin.Parent!.Name, "net10.0", "GALNOTO.REST.Service.dll");
            var start = new ProcessStartInfo("dotnet") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            foreach (string argument in new[] { dll, "--urls=" + address, "--Crypto:CertificatePath=" + Path.Combine(_folder, "rest.pfx"), "--Crypto:CertificatePassword=test-only" })
                start.ArgumentList.Add(argument);
            start.Environment["YOUVI_DB_NAME"] = YouviTestDatabase.Name;
            start.Environment["YOUVI_DB_HOST"] = "127.0.0.1";
            _process = Process.Start(start)!;
            _process.OutputDataReceived += (_, e) => { if (e.Data != null) Output.Enqueue(e.Data); };
            _process.ErrorDataReceived += (_, _) => { };
            _process.BeginOutputReadLine();
            _process.BeginErrorReadLine();

            using var http = new HttpClient { BaseAddress = new Uri(address) };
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

            using RestClientCrypto admin = new RestClientCrypto(address).InitializeYouviSecurity("public_key", "handshake",
                "api/v4/users/login", _admin, "p017-admin-secret", "api/v4/users/refresh-token");
            var users = admin.Get<List<JObject>>("api/v4/users/").Result;
            Assert.True(users.IsSuccess, $"{users.StatusCode} {users.ErrorMessage}");
            if (!users.Body.Any(u => (string)u["Username"] == "YOUR_API_KEY"))
            {
                var registered = admin.Post<object>("api/v4/users/register",
                    new JObject { ["Username"] = "YOUR_API_KEY", ["Password"] = "postman", ["YouviUserType"] = "Administrator" }).Result;
                Assert.True(registered.IsSuccess, $"{registered.StatusCode} {registered.ErrorMessage}");
            }
        }

        public void Dispose()
        {
            if (!_process.HasExited)
                _process.Kill(true);
            _process.WaitForExit(10000);
            _process.Dispose();
            Sql("DELETE FROM `youvi$user` WHERE Username IN (@u, 'YOUR_API_KEY')", ("@u", _admin));
            try { Directory.Delete(_folder, true); } catch (IOException) { }
        }

        private static void Sql(string sql, params (string Name, object Value)[] parameters)
        {
            using var connection = new MySqlConnection(YouviTestDatabase.ServerConnectionString(YouviTestDatabase.Name));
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
        await engine.GetRequiredService<IYouviRestService>().Initialize();

        // 022's api/v4/license answers a trial or an expired licence (its licence manager refuses keys): no licence.
        Assert.False(await engine.GetRequiredService<ILicenseService>().IsLicenseValid());
        await Assert.ThrowsAsync<LicenseException>(() => engine.GetRequiredService<IStatesService>()
            .CreateState(new CreateStateRequest { Name = "Holiday", OnText = "on", OffText = "off" }));

        var routines = engine.GetRequiredService<IRoutinesService>();
        Trigger trigger = await engine.GetRequiredService<ITriggersService>().CreateTrigger(new CreateTriggerRequest { TriggerInfo = new HttpTriggerDTO { Name = "Door", Type = ETriggerType.Http } });
        var command = new SmartHomeCommand(Guid.NewGuid(), ESmartHomeDeviceAction.On);
        RoutineAction action = await engine.GetRequiredService<IActionsService>().CreateAction(new CreateActionRequest
        {
            Name = "Light", Activities = new List<ActivityDTO> { new DeviceActivityDTO { Type = EActivityType.SmartHome, Command = command } }
        });
        Routine routine = await routines.CreateRoutine(new CreateRoutineRequest { Name = "Door light", TriggerId = trigger.Id, ActionId = action.Id });

        await engine.GetRequiredService<ITriggersService>().ActivateHttpTrigger(trigger.Id);

        RoutineHistoryItem history = null;
        for (int i = 0; i < 50 && history == null; i++, await Task.Delay(100))
            history = (await routines.GetRoutineHistories(100, 0)).FirstOrDefault(h => h.RoutineId == routine.Id);
        Assert.NotNull(history);
        for (int i = 0; i < 50 && !_rest.Output.Any(l => l.Contains("POST") && l.Contains("/api/v4/smart-home/action")); i++)
            await Task.Delay(100);
        Assert.Contains(_rest.Output, l => l.Contains("POST") && l.Contains("/api/v4/smart-home/action"));
    }
}
