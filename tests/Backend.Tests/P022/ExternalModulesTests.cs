using System.Reflection;
using GALNOTO.MessageBus.Common.Models.ExternalModule;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace Backend.Tests.P022;

/// <summary>
/// The REST service's classes as its program joins them, loaded from its build output (the test project does not
/// reference 022's assembly); interfaces the code under test only passes things to are answered by <see cref="Recorder"/>.
/// </summary>
internal static class RestAssembly
{
    private static readonly Lazy<Assembly> assembly = new(() =>
    {
        var testBin = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd('/'));
        string root = testBin.Parent!.Parent!.Parent!.Parent!.Parent!.FullName;
        return Assembly.LoadFrom(Path.Combine(root, "022_GALNOTORESTService", "bin", testBin.Parent!.Name, "net10.0", "GALNOTO.REST.Service.dll"));
    });

    public static Type Type(string name) => assembly.Value.GetType("GALNOTO.REST.Service." + name, true);

    /// <summary>An implementation of the interface that records each call and answers empty.</summary>
    public static (object Instance, List<(string Method, object[] Args)> Calls) Record(string interfaceName)
    {
        object proxy = DispatchProxy.Create(Type(interfaceName), typeof(Recorder));
        return (proxy, ((Recorder)proxy).Calls);
    }
}

public class Recorder : DispatchProxy
{
    public readonly List<(string Method, object[] Args)> Calls = new();

    protected override object Invoke(MethodInfo method, object[] args)
    {
        lock (Calls) { Calls.Add((method.Name, args)); }
        Type type = method.ReturnType;
        if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IEnumerable<>))
            return Array.CreateInstance(type.GetGenericArguments()[0], 0);
        return type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
    }
}

/// <summary>External modules registered and listed through the REST service's controller (api/v4/e-modules).</summary>
public class ExternalModulesTests
{
    [Fact]
    public void RegisteredModuleIsStoredAndListed()
    {
        P010.YouviTestDatabase.EnsureMigrated();
        P025.ServiceManagerTestEnv.EnsureServicesConfiguration();
        var webSocket = RestAssembly.Record("Services.WebSocket.IWebSocketService");
        var plugins = RestAssembly.Record("Services.Plugins.IPluginsService");
        object modules = Activator.CreateInstance(RestAssembly.Type("Services.ExternalModules.ExternalModulesService"), webSocket.Instance);
        var services = new ServiceCollection()
            .AddSingleton(RestAssembly.Type("Services.ExternalModules.IExternalModulesService"), modules)
            .AddSingleton(RestAssembly.Type("Services.Plugins.IPluginsService"), plugins.Instance)
            .AddSingleton(RestAssembly.Type("Services.WebSocket.IWebSocketService"), webSocket.Instance)
            .AddSingleton<TaldaLor.Crypto.RestClient.RestClientCryptoContainer>()
            .BuildServiceProvider();
        dynamic controller = ActivatorUtilities.CreateInstance(services, RestAssembly.Type("Controllers.ExternalModulesController"));
        string applicationId = "P022 module " + Guid.NewGuid().ToString("N")[..8];

        var registered = Assert.IsType<OkObjectResult>((IActionResult)controller.Register(new ExternalModuleConfigurationDTO
        {
            ApplicationId = applicationId,
            Version = "1.0",
            ExternalModuleType = EExternalModuleType.PROCESS,
            // A process module without a UI (null UI configuration, as the route allows).
            ExternalModuleProcessConfiguration = new ExternalModuleProcessConfigurationDTO
            {
                ProcessName = "p022-module", ExternalModuleProcessType = EExternalModuleProcessType.ApplicationExe, ApplicationDllName = "P022.Module.dll"
            }
        }));
        Assert.True(Assert.IsType<ExternalModuleConfigurationDTO>(registered.Value).IsInstalled);
        // A first registration tells the hub the module is not installed yet.
        Assert.Contains(webSocket.Calls, c => c.Method == "SendMessage" && (string)c.Args[0] == "installation/state");

        var listed = Assert.IsType<OkObjectResult>((IActionResult)controller.GetAll());
        var module = Assert.Single(Assert.IsAssignableFrom<IEnumerable<ExternalModuleConfigurationDTO>>(listed.Value), m => m.ApplicationId == applicationId);
        Assert.Equal("P022.Module.dll", module.ExternalModuleProcessConfiguration.ApplicationDllName);
    }
}
