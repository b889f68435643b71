/*
 * Provides test doubles and shared set-up so that the service manager's own classes can run
 * without real OS services, a live bus or a database of external modules. FakeProvider takes its
 * service names, dependency lists and installed services from a real ServiceProviderLinux. Every
 * FakeController it creates appends to that provider's single Starts list, so a test can read back
 * the order in which services were started. FakeOSHandler wraps a provider and an optional logs
 * service. RecordingWebSocket keeps every message sent, and FakeServicesService lets a test raise
 * the service-started event by hand. ServiceManagerTestEnv finds the repository root and puts the
 * services configuration file in place before the tests that need it.
 */
extern alias sm;
using System.ServiceProcess;
using GALNOTO.MessageBus.Common.Message.WebSocket.ServiceManager;
using GALNOTO.MessageBus.Common.Models.ServiceManager;
using sm::GALNOTO.ServiceManager.Service.Models;
using sm::GALNOTO.ServiceManager.Service.OSServiceProviders;
using sm::GALNOTO.ServiceManager.Service.ServiceControllers;
using sm::GALNOTO.ServiceManager.Service.Services.ExternalModuleInformationService;
using sm::GALNOTO.ServiceManager.Service.Services.Logs;
using sm::GALNOTO.ServiceManager.Service.Services.OSHandler;
using sm::GALNOTO.ServiceManager.Service.Services.WebSocket;

namespace Backend.Tests.P025;

/// <summary>Shared set-up: the services configuration file the service manager reads, and the repository root.</summary>
internal static class ServiceManagerTestEnv
{
    /// <summary>
    /// Serializes the existence check and the copy, so two tests in the same process cannot both
    /// see the file missing and then both copy it.
    /// </summary>
    private static readonly object fileLock = new();

    /// <summary>
    /// Found on each read by walking up from the test binary's folder to the first ancestor that
    /// holds Directory.Packages.props.
    /// </summary>
    public static string RepoRoot
    {
        get
        {
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            // If no ancestor has the marker file, dir ends up null after the root's Parent and the
            // getter throws below.
            while (dir != null && !File.Exists(Path.Combine(dir.FullName, "Directory.Packages.props")))
            {
                dir = dir.Parent;
            }
            return dir?.FullName ?? throw new InvalidOperationException("repository root not found");
        }
    }

    /// <summary>Puts the repository's ServicesConfiguration.dat (the bus broker's) where the services read it, if none is there.</summary>
    public static void EnsureServicesConfiguration()
    {
        lock (fileLock)
        {
            // Taken from the shared helper, so the copy lands at the exact path the services open.
            string target = GALNOTO.MessageBus.Common.Helpers.YouviServicesConfigurationManager.YouviServicesConfigurationFilePath;
            if (!File.Exists(target))
            {
                // File.Copy does not create missing folders, so the target's directory is made
                // first.
                Directory.CreateDirectory(Path.GetDirectoryName(target)!);
                // Copies without overwrite, so an existing configuration file is left as it is.
                File.Copy(Path.Combine(RepoRoot, "019_GALNOTOMessageBusService", "ServicesConfiguration.dat"), target);
            }
        }
    }
}

/// <summary>A service that starts and stops at once and records the order of its starts.</summary>
internal sealed class FakeController(string name, List<string> starts) : IServiceController
{
    public string ServiceName { get; set; } = name;
    public string DisplayName => ServiceName;
    public ServiceControllerStatus Status { get; set; } = ServiceControllerStatus.Stopped;
    public int RefreshTimerInterval => 600000;
    public int DelayTimerInterval => 600000;
    public void Refresh() { }
    /// <summary>
    /// The list is shared by all controllers of one provider and may be filled from several
    /// threads, so additions are locked; the name is recorded before Status becomes Running.
    /// </summary>
    public void Start() { lock (starts) { starts.Add(ServiceName); } Status = ServiceControllerStatus.Running; }
    public void Stop() => Status = ServiceControllerStatus.Stopped;
    /// <summary>
    /// Start and Stop change Status at once, so there is nothing to wait for.
    /// </summary>
    public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout) { }
}

/// <summary>The Linux provider's service names and dependency rules, with fake controllers.</summary>
internal sealed class FakeProvider : IOSServiceProvider
{
    /// <summary>
    /// A real Linux provider supplies the dependency rules, so start order follows the same graph
    /// the program uses.
    /// </summary>
    private readonly ServiceProviderLinux linux = new();
    /// <summary>
    /// Passed by reference to every controller this provider creates, so it holds the starts of all
    /// of them in order.
    /// </summary>
    public readonly List<string> Starts = new();
    public List<string> InstalledExternalModuleServices { get => linux.InstalledExternalModuleServices; set => linux.InstalledExternalModuleServices = value; }
    /// <summary>
    /// The model's ProcessName becomes the controller's ServiceName.
    /// </summary>
    public IServiceController CreateServiceController(ExternalModuleInformationModel model) => new FakeController(model.ProcessName, Starts);
    public IServiceController CreateServiceController(string serviceName) => new FakeController(serviceName, Starts);
    public List<string> ServicesDependedOn(string serviceName) => linux.ServicesDependedOn(serviceName);
    public List<string> DependentServices(string serviceName) => linux.DependentServices(serviceName);
    public List<string> GetInstalledServices() => linux.GetInstalledServices();
}

/// <summary>
/// logs defaults to null, so LogsService is null unless a test passes one in.
/// </summary>
internal sealed class FakeOSHandler(IOSServiceProvider provider, ILogsService logs = null) : IOSHandlerService
{
    public IOSServiceProvider OSProvider { get; } = provider;
    public ILogsService LogsService { get; } = logs;
    /// <summary>
    /// A no-op, so OSProvider stays the provider given to the constructor.
    /// </summary>
    public void SetOSProvider() { }
}

internal sealed class FakeLogs(params FileInfo[] files) : ILogsService
{
    public IEnumerable<FileInfo> GetLogs() => files;
    public void ClearLogs() { }
}

internal sealed class RecordingWebSocket : IWebSocketService
{
    public readonly List<WebSocketMessage> Messages = new();
    /// <summary>
    /// Locked because a test may read the list while the service under test is still sending from
    /// another thread.
    /// </summary>
    public void SendMessage(WebSocketMessage message) { lock (Messages) { Messages.Add(message); } }
    public void Dispose() { }
}

internal sealed class NoExternalModules : IExternalModuleInformationService
{
    /// <summary>
    /// An empty list makes the manager see no external modules; Add yields null and Delete false.
    /// </summary>
    public List<SManagerExternalModuleInformation> GetAll() => new();
    public SManagerExternalModuleInformation Add(ExternalModuleInformationModel model) => null;
    public bool Delete(string processName) => false;
}

/// <summary>The service list a container reports to: only its ServiceStarted event is used, raised as GALNOTOServicesService
/// raises it for a bus ServiceStartedMessage (its ServiceName and Started).</summary>
internal sealed class FakeServicesService : sm::GALNOTO.ServiceManager.Service.Services.GALNOTOServices.IYOUVIServicesService
{
    public Dictionary<string, sm::GALNOTO.ServiceManager.Service.Services.GALNOTOServices.ServiceContainerModel> Services { get; } = new();
    public event EventHandler<(string serviceName, bool started)> ServiceStartedMessageReceived;
    /// <summary>
    /// Copies ServiceName and Started from the message into the event's tuple; with no subscriber
    /// nothing happens.
    /// </summary>
    public void Raise(GALNOTO.MessageBus.Common.Message.ServiceStartedMessage message) => ServiceStartedMessageReceived?.Invoke(this, (message.ServiceName, message.Started));
    public void Service_StatusChanged(object sender, sm::GALNOTO.ServiceManager.Service.Services.GALNOTOServices.ServiceContainerModel service) { }
    public void SendServiceStatus(string serviceName) { }
    public Task StartService(string serviceName) => Task.CompletedTask;
    public void StopService(string serviceName) { }
    public Task RestartService(string serviceName) => Task.CompletedTask;
    public IEnumerable<ServiceModel> GetServices() => Enumerable.Empty<ServiceModel>();
    public void RemoveService(string serviceName) { }
    public void AddService(sm::GALNOTO.ServiceManager.Service.Services.GALNOTOServices.ServiceContainerModel model) { }
    public void Dispose() { }
}
