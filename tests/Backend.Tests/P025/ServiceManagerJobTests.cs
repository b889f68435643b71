/*
 * Runs the service manager's jobs through its real classes combined with the fakes. The jobs
 * covered are boot start order, status pushes over SignalR together with the controller's listing,
 * the REST service's start handshake, and stop, start and restart through the Linux script. It
 * also covers log download both plain and encrypted, login token validation, and registering
 * external modules. Constructing GALNOTOServicesService is what sets the boot starts going, with
 * nothing to await. The first two tests therefore poll every 100 ms, up to 300 times, which is
 * about 30 s, and assert afterwards. Tests that use the database call EnsureServicesConfiguration
 * and Migrate first, and tests that add modules delete them in a finally block.
 */
extern alias sm;
using System.IdentityModel.Tokens.Jwt;
using System.IO.Compression;
using System.Security.Cryptography;
using GALNOTO.Crypto.Middleware.Models;
using GALNOTO.MessageBus.Common.Message.WebSocket.ServiceManager;
using GALNOTO.MessageBus.Common.Models.GalnotoUsers;
using GALNOTO.MessageBus.Common.Models.ServiceManager;
using sm::GALNOTO.ServiceManager.Service.Controllers;
using sm::GALNOTO.ServiceManager.Service.Helper;
using sm::GALNOTO.ServiceManager.Service.OSServiceProviders;
using sm::GALNOTO.ServiceManager.Service.ServiceControllers;
using sm::GALNOTO.ServiceManager.Service.Services.DatabaseInitializer;
using sm::GALNOTO.ServiceManager.Service.Services.ExternalModuleInformationService;
using sm::GALNOTO.ServiceManager.Service.Services.GALNOTOServices;
using sm::GALNOTO.ServiceManager.Service.Services.UserManagement;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.SignalR.Client;
using Newtonsoft.Json.Linq;
using sm::GALNOTO.ServiceManager.Service.Services.WebSocket;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.AspNetCore.Mvc;
using Microsoft.IdentityModel.Tokens;
using Xunit;

namespace Backend.Tests.P025;

/// <summary>The service manager's jobs, one test each, through the classes the program joins.</summary>
public class ServiceManagerJobTests
{
    [Fact]
    public async Task BootStart_StartsBusThenDatabaseChainThenConfiguration()
    {
        ServiceManagerTestEnv.EnsureServicesConfiguration();
        var provider = new FakeProvider();
        var hub = new RecordingWebSocket();
        // No start method is called; creating the manager starts the services, and using disposes
        // it at the end of the test.
        using var manager = new GALNOTOServicesService(hub, new FakeOSHandler(provider), new NoExternalModules());

        string configuration = EServiceType.YouviConfigurationService.ServiceName();
        // The loop ends once the configuration service has started or after about 30 s, whichever
        // comes first; the assertion then shows the actual order.
        for (int i = 0; i < 300 && !provider.Starts.Contains(configuration); i++)
        {
            await Task.Delay(100);
        }

        // The broker needs the database service, which needs MySQL; the awaited chain then adds the configuration service.
        Assert.Equal(new[] { "YOUVI - MySQL", "YOUVI - Database Service", "YOUVI - MessageBus", configuration }, provider.Starts.Take(4));
    }

    [Fact]
    public async Task ServiceStates_AreListedByTheController_AndPushedOnTheHub()
    {
        ServiceManagerTestEnv.EnsureServicesConfiguration();
        var builder = WebApplication.CreateBuilder();
        // Port 0 lets the OS pick a free port; the bound address is only known from app.Urls after
        // StartAsync.
        builder.WebHost.UseUrls("http://127.0.0.1:0");
        builder.Services.AddSignalR();
        // The manager below takes this same singleton from app.Services, so its pushes go out
        // through the hub the client is connected to.
        builder.Services.AddSingleton<IWebSocketService, WebSocketService>();
        await using var app = builder.Build();
        // The program maps the hub at a hidden name (see README); the path does not change what it pushes.
        app.MapHub<WebSocketHub>("/p025hub");
        await app.StartAsync();
        var received = new List<JObject>();
        await using var client = new HubConnectionBuilder().WithUrl(app.Urls.First() + "/p025hub").Build();
        // Each pushed message arrives as a JSON string and is parsed; the list is locked because
        // this handler runs on a SignalR thread while the test polls.
        client.On<string>("ReceiveMessage", m => { lock (received) { received.Add(JObject.Parse(m)); } });
        // The client connects before the manager is created, so status pushes sent during the boot
        // start are not missed.
        await client.StartAsync();

        var osHandler = new FakeOSHandler(new FakeProvider());
        using var manager = new GALNOTOServicesService(app.Services.GetRequiredService<IWebSocketService>(), osHandler, new NoExternalModules());
        // Only a message that names the bus and has IsRunning true counts; earlier messages about
        // the bus that show it stopped do not.
        bool BusRunningPushed() { lock (received) { return received.Any(m => (string)m["ServiceName"] == "YOUVI - MessageBus" && (bool)m["IsRunning"]); } }
        for (int i = 0; i < 300 && !BusRunningPushed(); i++)
        {
            await Task.Delay(100);
        }

        Assert.True(BusRunningPushed());
        // A second view of the same manager: the REST controller must list the bus as running too.
        var list = Assert.IsType<OkObjectResult>(new ServicesController(manager, osHandler, new NoExternalModules()).GetServices());
        Assert.Contains(Assert.IsAssignableFrom<IEnumerable<ServiceModel>>(list.Value), s => s.ServiceName == "YOUVI - MessageBus" && s.IsRunning);
        await app.StopAsync();
    }

    [Fact]
    public async Task BootStart_RestServiceCountsAsStartedOnTheServiceStartedMessageTheRestServiceSends()
    {
        // The REST service's warm-up, as its start runs it, with its bus recorded.
        var bus = P022.RestAssembly.Record("Services.MessageBus.IMessageBusService");
        // A service provider holding only the recorded object, registered under the bus interface
        // type so that WarmUp can resolve it.
        var rest = new ServiceCollection()
            .AddSingleton(P022.RestAssembly.Type("Services.MessageBus.IMessageBusService"), bus.Instance).BuildServiceProvider();
        // WarmUp is static, so it is invoked with a null target and the provider as its only
        // argument.
        P022.RestAssembly.Type("Helpers.WarmUpServices").GetMethod("WarmUp")!.Invoke(null, new object[] { rest });
        // Exactly one Send call must have been recorded, and its first argument must be a
        // ServiceStartedMessage.
        var started = Assert.IsType<GALNOTO.MessageBus.Common.Message.ServiceStartedMessage>(Assert.Single(bus.Calls, c => c.Method == "Send").Args[0]);

        var manager = new FakeServicesService();
        // The REST container gets a fake controller with its own start list, which this test never
        // reads.
        var restService = new ServiceContainerModel(new FakeController(EServiceType.BelriniaRestService.ServiceName(), new List<string>()), new FakeOSHandler(new FakeProvider()), manager);
        // Without the message the start of the REST service times out.
        await Assert.ThrowsAsync<OperationCanceledException>(restService.StartService);
        restService.StopService();

        // The message is raised before the second start begins; the test expects that start to
        // count the REST service as started anyway.
        manager.Raise(started);
        await restService.StartService();
        Assert.Equal(EServiceState.Running, restService.Status);
    }

    [Fact]
    public async Task StopStartRestart_TheBusBroker_ThroughTheLinuxScript()
    {
        ServiceManagerTestEnv.EnsureServicesConfiguration();
        string root = ServiceManagerTestEnv.RepoRoot;
        // The Linux script starts the built broker, so the test fails early with this message if
        // no broker binary is found under bin.
        Assert.True(Directory.GetFiles(Path.Combine(root, "019_GALNOTOMessageBusService", "bin"), "GALNOTO.MessageBus.Service.dll", SearchOption.AllDirectories).Any(),
            "the bus broker (019) must be built");
        Environment.SetEnvironmentVariable("YOUVI_INSTALL_DIR", root);
        // A new run directory per test run, from a Guid in N format (32 hex digits), so runs do
        // not share it.
        Environment.SetEnvironmentVariable("YOUVI_RUN_DIR", Path.Combine(Path.GetTempPath(), "p025-" + Guid.NewGuid().ToString("N")));

        var provider = new ServiceProviderLinux();
        var manager = new FakeServicesService();
        var bus = new ServiceContainerModel(provider.CreateServiceController("YOUVI - MessageBus"), new FakeOSHandler(provider), manager);
        var states = new List<EServiceState>();
        // Every status the container reports is recorded, so the first and last states can be
        // checked below.
        bus.ServiceChanged += (s, m) => states.Add(m.Status);
        try
        {
            await bus.StartService();
            Assert.Equal(EServiceState.Running, bus.Status);

            await bus.RestartService();
            Assert.Equal(EServiceState.Running, bus.Status);

            bus.StopService();
            Assert.Equal(EServiceState.Stopped, bus.Status);
            Assert.Equal(EServiceState.Running, states.First());
            Assert.Equal(EServiceState.Stopped, states.Last());
        }
        finally
        {
            // Stops again even if an assertion failed, so the broker is not left running; after a
            // passing run this repeats the stop.
            bus.StopService();
        }
    }

    [Fact]
    public void LogsUnprotected_ZipsTheServiceLogs()
    {
        // CreateTempSubdirectory makes a new uniquely named folder on each call, so runs do not
        // see each other's files.
        string dir = Directory.CreateTempSubdirectory("p025logs").FullName;
        File.WriteAllText(Path.Combine(dir, "bus.log"), "bus started");
        File.WriteAllText(Path.Combine(dir, "rest.log"), "rest started");
        // No provider is passed; the test relies on the logs service alone, which lists the two
        // files just written.
        var controller = new LogController(new FakeOSHandler(null, new FakeLogs(new FileInfo(Path.Combine(dir, "bus.log")), new FileInfo(Path.Combine(dir, "rest.log")))), new CryptoMemoryCache());

        var result = Assert.IsType<FileStreamResult>(controller.GetLogsUnprotected());

        using var zip = new ZipArchive(result.FileStream);
        // Entries are sorted before comparing, so the test does not depend on the order in which
        // the zip was written.
        Assert.Equal(new[] { "bus.log", "rest.log" }, zip.Entries.Select(e => e.FullName).OrderBy(n => n));
    }

    [Fact]
    public async Task LogsProtected_AreEncryptedWithTheSessionKey_AndRefusedWithoutSession()
    {
        string dir = Directory.CreateTempSubdirectory("p025logs").FullName;
        File.WriteAllText(Path.Combine(dir, "bus.log"), "bus started");
        var cache = new CryptoMemoryCache();
#pragma warning disable SYSLIB0022
        // The obsolete-API warning is suppressed only around this line; the key and IV are
        // generated by the object and used again below to decrypt.
        var aes = new RijndaelManaged();
#pragma warning restore SYSLIB0022
        // The cache key is the middleware's prefix plus the session id, which the request header
        // must supply as session1.
        cache.Cache.Set(CryptoMiddlewareConstants.CryptoManagerContainerKey + "session1", new CryptoManagerContainer { CryptoManager = aes });
        var controller = new LogController(new FakeOSHandler(null, new FakeLogs(new FileInfo(Path.Combine(dir, "bus.log")))), cache)
        {
            ControllerContext = new ControllerContext { HttpContext = new DefaultHttpContext() }
        };

        // Without the session header no crypto container is found, and the logs are refused with
        // Forbid.
        Assert.IsType<ForbidResult>(await controller.GetLogs());

        controller.ControllerContext.HttpContext.Request.Headers["ns_server_whisper_id"] = "session1";
        var result = Assert.IsType<FileStreamResult>(await controller.GetLogs());
        using var decrypted = new MemoryStream();
        // Decrypts with the same object's key and IV; if the controller had used a different key,
        // reading here would fail or produce bytes that are not a zip.
        using (var crypto = new CryptoStream(result.FileStream, aes.CreateDecryptor(), CryptoStreamMode.Read))
        {
            await crypto.CopyToAsync(decrypted);
        }
        // The copy leaves the position at the end, so it is reset before the zip reads from the
        // start.
        decrypted.Position = 0;
        using var zip = new ZipArchive(decrypted);
        Assert.Equal("bus.log", Assert.Single(zip.Entries).FullName);
    }

    [Fact]
    public void Login_GoodPasswordGivesATokenTheServiceAccepts_WrongPasswordIsRefused()
    {
        ServiceManagerTestEnv.EnsureServicesConfiguration();
        // Login below expects galnoto_user to exist with the password used, so the schema and data
        // must be in place first.
        new DatabaseInitializerService().Migrate();
        var users = new UsersController(new UserManagementService());

        var ok = Assert.IsType<OkObjectResult>(users.Login(new GalnotoUserDTO { Username = "galnoto_user", Password = "INITIAL_PASSWORD_PLACEHOLDER" }));
        string token = Assert.IsType<GalnotoUserDTO>(ok.Value).Token;
        // A wrong password gives BadRequest, not Unauthorized.
        Assert.IsType<BadRequestResult>(users.Login(new GalnotoUserDTO { Username = "galnoto_user", Password = "wrong" }));

        // The validation parameters Program sets for the JWT bearer scheme.
        var parameters = new TokenValidationParameters
        {
            ValidateIssuerSigningKey = true,
            IssuerSigningKey = new SymmetricSecurityKey(Convert.FromBase64String(sm::Constants.CryptoKey)),
            ValidateIssuer = false,
            ValidateAudience = false,
            RequireExpirationTime = true,
            ValidateLifetime = true,
        };
        // ValidateToken throws if the signature does not match the key, or if the expiry is
        // missing or past; otherwise it returns the principal.
        var principal = new JwtSecurityTokenHandler().ValidateToken(token, parameters, out _);
        Assert.Equal("galnoto_user", principal.FindFirst("Username")?.Value);
    }

    [Fact]
    public void ExternalModule_RegisteredThroughTheRestService_IsInitializedAsAServiceOfTheLinuxScript()
    {
        ServiceManagerTestEnv.EnsureServicesConfiguration();
        new DatabaseInitializerService().Migrate();
        // The first 8 hex characters of a Guid make the module name unique per run, so rows left
        // over from other runs do not collide.
        string name = "p025-module-" + Guid.NewGuid().ToString("N")[..8];
        // What the REST service posts to services/{name}/initialize for a registered process module.
        var posted = Newtonsoft.Json.JsonConvert.SerializeObject(new ExternalModuleInformationModel(new GALNOTO.MessageBus.Common.Models.ExternalModule.ExternalModuleConfigurationDTO
        {
            ApplicationId = "P025 Module",
            ExternalModuleProcessConfiguration = new GALNOTO.MessageBus.Common.Models.ExternalModule.ExternalModuleProcessConfigurationDTO { ProcessName = name, ApplicationDllName = "P025.Module.dll" }
        }));
        var provider = new ServiceProviderLinux();
        var manager = new FakeServicesService();
        var modules = new ExternalModuleInformationService();
        try
        {
            // One call both registers the Linux service and stores the module, as the two
            // assertions after it check.
            var result = new ServicesController(manager, new FakeOSHandler(provider), modules)
                .InitializeService(Newtonsoft.Json.JsonConvert.DeserializeObject<ExternalModuleInformationModel>(posted));

            Assert.IsType<OkResult>(result);
            Assert.Contains(name, provider.GetInstalledServices());
            var stored = Assert.Single(modules.GetAll(), m => m.ProcessName == name);
            // The stored FolderName comes from the configuration's ApplicationId.
            Assert.Equal(("P025 Module", "P025.Module.dll"), (stored.FolderName, stored.ApplicationDllName));
        }
        finally
        {
            modules.Delete(name);
        }
    }

    [Fact]
    public void ExternalModules_AreRegisteredAndListed()
    {
        ServiceManagerTestEnv.EnsureServicesConfiguration();
        new DatabaseInitializerService().Migrate();
        var modules = new ExternalModuleInformationService();
        string name = "p025-module-" + Guid.NewGuid().ToString("N")[..8];
        try
        {
            // A second Add with the same ProcessName must not create a second row; the assertion
            // below expects the first entry's DLL to be kept.
            modules.Add(new ExternalModuleInformationModel { ProcessName = name, FolderName = "p025", ApplicationDllName = "P025.dll" });
            modules.Add(new ExternalModuleInformationModel { ProcessName = name, FolderName = "other", ApplicationDllName = "Other.dll" });

            var stored = Assert.Single(modules.GetAll(), m => m.ProcessName == name);
            Assert.Equal("P025.dll", stored.ApplicationDllName);
        }
        finally
        {
            modules.Delete(name);
        }
    }
}
