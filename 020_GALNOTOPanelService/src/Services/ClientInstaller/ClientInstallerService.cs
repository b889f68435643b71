using System.Diagnostics;
using System.IO.Compression;
using Microsoft.Win32;
using Newtonsoft.Json;
using GALNOTO.PanelService.Models;
using GALNOTO.PanelService.Models.SignalRMessageModelEvents;
using GALNOTO.PanelService.Services.SignalR;
using TaldaLor.Common.Tasks;
using GALNOTO.PanelService.Models.YOUVIDependency;
using Newtonsoft.Json.Bson;

namespace GALNOTO.PanelService.Services.ClientInstaller;

public partial class ClientInstallerService : IClientInstallerService
{
    private readonly string _processName = "GALNOTO.PanelService.Updater";
    IMessagingHubService _messagingHub;
    private static readonly TaldaLor.Common.Utils.CommonLogging.LogManagerFactory _logger = TaldaLor.Common.Utils.CommonLogging.LogManager.GetLogger<ClientInstallerService>();

    /// <summary>
    /// Shared by the ASP.NET Core, .NET Core and desktop runtime checks. Any installed runtime
    /// folder at or above this version satisfies them, whatever version the method names mention.
    /// </summary>
    private static readonly Version _minimumRequiredNetVersion = new Version(8, 0, 4);

    /// <summary>
    /// Creates a new instance of the <see cref="ClientInstallerService"/> class.
    /// </summary>
    /// <param name="messageHub">The message hub service to use.</param>
    public ClientInstallerService(IMessagingHubService messageHub)
    {
        _messagingHub = messageHub;
        // The subscription is never removed in the shown code, so the hub holds a reference to
        // this instance for as long as it exists.
        messageHub.MessageReceived += OnMessageReceived;
    }

    /// <summary>
    /// Called when a message is received from the SignalR hub.
    /// </summary>
    /// <param name="sender">The sender of the message.</param>
    /// <param name="e">The message metadata.</param>
    private void OnMessageReceived(object? sender, SignalRBaseMessage e)
    {
        // Only panel-device messages whose event is "GetApplicationVersions" trigger the
        // dependency check. Every other message is ignored here.
        if (e.NameSpace == SignalRNameSpaces.PanelDevices)
        {
            if (e.Message.Event == "GetApplicationVersions")
            {
                InstallMissingGalnotoDependencies();
            }
        }
    }

    /// <summary>
    /// Gets the versions of all relevant GALNOTO applications currently installed on the system.
    /// </summary>
    public async Task<Dictionary<string, Version>> GetApplicationVersions()
    {
        var versions = new Dictionary<string, Version>();

        try
        {
            var clientInstallerVersion = GetType().Assembly.GetName().Version;
            if (clientInstallerVersion != null)
                versions.Add("ClientInstaller", clientInstallerVersion);

            // Subscribes a handler to the hub, sends the request, and takes as the reply the first
            // message whose ObjectId equals Guid.Empty as a string. The request itself is sent
            // with Guid.Empty, so any other message carrying an empty id could also be taken as
            // the reply.
            var response = await TaskExtension.Run<SignalRBaseMessage>(() =>
            {
                SendPanelEvent(EBradeTraEvent.GetApplicationVersions, string.Empty, Guid.Empty);
            },
            callBackSubscriber: handler => _messagingHub.MessageReceived += handler,
            responseFilter: r => r.Message.ObjectId == Guid.Empty.ToString(),
            callBackSubscriberRemover: handler => _messagingHub.MessageReceived -= handler);

            object? payload = response?.Message?.Payload;
            if (payload != null)
            {
                // The payload is read as JSON mapping names to version strings such as "8.0.13".
                // Adding a key that is already present, for example "ClientInstaller", throws
                // ArgumentException, and that propagates to the caller through the rethrow below.
                var receivedAppVersions = JsonConvert.DeserializeObject<Dictionary<string, Version>>(payload.ToString()!);
                foreach (var receivedAppVersion in receivedAppVersions!)
                {
                    versions.Add(receivedAppVersion.Key, receivedAppVersion.Value);
                }
            }

            // The runtime version is only added when the string parses. A null or unparsable value
            // leaves the key out without raising an error.
            if (Version.TryParse(Program.GetDotNetVersion(), out var dotNetVersion))
            {
                versions.Add("DotNet8Runtime", dotNetVersion);
            }
        }
        catch (Exception ex)
        {
            // Setting versions to null has no effect on the caller, because the exception is
            // rethrown and nothing is returned.
            versions = null;
            throw;
        }

        return versions;
    }

    /// <summary>
    /// Gets the list of GALNOTO dependencies that are installed on the system.
    /// </summary>
    /// <returns>The list of installed dependencies.</returns>
    public YOUVIDependency GetInstalledYOUVIDependencies()
    {
        var result = new List<EDependency>();

        // Walks every enum value. Values without a case in the switch map to false and are never
        // reported as installed.
        foreach (EDependency dependency in Enum.GetValues(typeof(EDependency)))
        {
            // The dependencies are Windows runtimes: elsewhere none counts as installed.
            bool isInstalled = OperatingSystem.IsWindows() && dependency switch
            {
                EDependency.CppRedistributable2022 => IsCppRedistributable2022Installed(),
                EDependency.WebView2Runtime => IsWebView2RuntimeInstalled(),
                EDependency.AspNetCoreRuntime_v8_0_13 => IsAspNetCoreRuntime_v8_0_13_Installed(),
                EDependency.DotNetCoreRuntime_v8_0_13 => IsDotNetCoreRuntime_v8_0_13_Installed(),
                EDependency.DotNetDesktopRuntime => IsDotNetDesktopRuntimeInstalled(),
                _ => false
            };

            if (isInstalled)
            {
                result.Add(dependency);
            }
        }

        return new YOUVIDependency(result);
    }

    /// <summary>
    /// Kills the updater container process.
    /// </summary>
    public void KillUpdaterContainerProcess()
    {
        KillProcess(_processName);
    }

    /// <summary>
    /// Kills the first process with the given name.
    /// </summary>
    /// <param name="processName">The name of the process.</param>
    private void KillProcess(string processName)
    {
        // Only the first process with the name is killed, so other instances with the same name
        // keep running. If none is found, nothing happens and nothing is logged.
        var process = Process.GetProcessesByName(processName).FirstOrDefault();
        if (process != null)
        {
            process.Kill(); // Kills the process

            // Blocks with no timeout until the process has exited, so the log line below is
            // written only after termination.
            process.WaitForExit(); // Waits for the process to exit
            _logger.Info($"Process {processName} has been terminated.");
        }
    }

    /// <summary>
    /// Extracts an app folder from a zip folder.
    /// </summary>
    /// <param name="zipFilePath">The path to the zip file.</param>
    /// <returns>The path to the extracted folder.</returns>
    private string ExtractAppFolder(string zipFilePath)
    {
        var destinationFolder = Path.GetDirectoryName(zipFilePath);
        return ExtractAppFolder(zipFilePath, destinationFolder!);
    }

    /// <summary>
    /// Extracts an app folder from a zip folder.
    /// </summary>
    /// <param name="zipFilePath">The path to the zip file.</param>
    /// <param name="extractedPath">The path where the zip file should be extracted to.</param>
    /// <returns>The path to the extracted folder.</returns>
    private string ExtractAppFolder(string zipFilePath, string extractedPath = "")
    {
        // The two-argument overload also accepts "", and Directory.Exists returns false for an
        // empty path. CreateDirectory then throws ArgumentException, so callers must pass a real
        // path.
        if (!Directory.Exists(extractedPath))
        {
            Directory.CreateDirectory(extractedPath!);
        }

        // The final true overwrites existing files, so re-extracting an archive over a previous
        // extraction replaces its files instead of failing.
        ZipFile.ExtractToDirectory(zipFilePath, extractedPath!, true);

        return extractedPath!;
    }

    /// <summary>
    /// Sends a panel event message to the SignalR hub.
    /// </summary>
    /// <param name="eventName">The panel event name.</param>
    /// <param name="payload">The message payload.</param>
    /// <param name="objectId">The object id for the event.</param>
    private void SendPanelEvent(EBradeTraEvent eventName, object payload, Guid objectId)
    {
        try
        {
            // Both the event name and the object id travel as strings. Responses are matched on
            // the object id string, as in GetApplicationVersions.
            SignalRMessageModel message = new(eventName.ToString(), objectId.ToString(), payload);
            SignalRBaseMessage signalRBaseMessage = new(SignalRNameSpaces.PanelDevices, message);
            _messagingHub.Broadcast(signalRBaseMessage);
        }
        catch (Exception ex)
        {
            // Send failures are logged and swallowed. GetApplicationVersions then waits on its
            // response filter without knowing the request was never sent.
            _logger.Error("Sending message failed.", ex);
        }
    }

    #region Dependency Hleper Methods

    /// <summary>
    /// Checks if the WebView2 runtime is installed.
    /// </summary>
    private bool IsWebView2RuntimeInstalled()
    {
        // Define the registry paths for WebView2 based on system architecture
        string systemWideWebViewRegistryPath = Environment.Is64BitOperatingSystem
            ? @"SOFTWARE\WOW6432Node\Microsoft\EdgeUpdate\Clients\{F3017226-FE2A-4295-8BDF-00C3A9A7E4C5}"
            : @"SOFTWARE\Microsoft\EdgeUpdate\Clients\{F3017226-FE2A-4295-8BDF-00C3A9A7E4C5}";

        // Both branches use the WOW6432Node path. On 32-bit Windows that path usually does not
        // exist under HKEY_CURRENT_USER, so the per-user check then reports not installed.
        string userWebViewRegistryPath = Environment.Is64BitOperatingSystem
            ? @"SOFTWARE\WOW6432Node\Microsoft\EdgeUpdate\Clients\{2CD8A007-E189-409D-A2C8-9AF4EF3C72AA}"
            : @"SOFTWARE\WOW6432Node\Microsoft\EdgeUpdate\Clients\{2CD8A007-E189-409D-A2C8-9AF4EF3C72AA}";

        // Open registry keys in a using block to ensure proper disposal
        bool isSystemInstalled, isUserInstalled;
        // Only the presence of the key is tested, not a version value inside it. A key with an
        // empty version still counts as installed.
        using (RegistryKey? systemKey = Registry.LocalMachine.OpenSubKey(systemWideWebViewRegistryPath))
        {
            isSystemInstalled = systemKey != null;
        }
        using (RegistryKey? userKey = Registry.CurrentUser.OpenSubKey(userWebViewRegistryPath))
        {
            isUserInstalled = userKey != null;
        }

        // Return true if either registry key exists
        return isSystemInstalled || isUserInstalled;
    }

    /// <summary>
    /// Checks if Cpp Redistributable 2022 or higher is installed.
    /// </summary>
    private bool IsCppRedistributable2022Installed()
    {
        const string registryBaseKey = @"SOFTWARE\Microsoft\VisualStudio\14.0\VC\Runtimes";
        _logger.Info($"[CheckCppRedistributable] Starting check for Cpp Redistributable in registry key 'Installed'.");

        // Define the required minimum version
        var requiredVersion = new Version(14, 44, 35208, 0);
        try
        {
            // Open the registry key safely using a using statement
            using (var runtimeKey = Registry.LocalMachine.OpenSubKey(registryBaseKey))
            {
                if (runtimeKey == null)
                    return false; // If the key doesn't exist, Cpp Redistributable is not installed.

                // Get all subkeys under the runtimes registry path (e.g., "x64", "arm64", etc.)
                string[] subKeys = runtimeKey.GetSubKeyNames();
                // Only subkeys starting with "x64" or "arm64" are considered, so an x86-only
                // installation is reported as missing. A single qualifying architecture is enough.
                return subKeys
                    .Where(subKey => subKey.StartsWith("x64") || subKey.StartsWith("arm64"))
                    .Any(subKey =>
                    {
                        using (var archKey = runtimeKey.OpenSubKey(subKey))
                        {
                            if (archKey == null)
                                return false;

                            // Retrieve the version string from the "Version" value under this architecture
                            if (archKey.GetValue("Version") is string versionString && Version.TryParse(versionString.TrimStart('v', 'V'), out var installedVersion))
                            {
                                // Compares against 14.44.35208.0, so an older 2022 build, or a
                                // Version string that fails to parse, reports false.
                                return installedVersion >= requiredVersion;
                            }
                        }
                        return false;
                    });
            }
        }
        catch (Exception ex)
        {
            // Registry access errors are logged and treated as "not installed", so the caller
            // cannot tell a failure from an absent runtime.
            _logger.Error("An error occurred while checking for Cpp Redistributable.", ex);
            return false;
        }
    }

    private bool IsAspNetCoreRuntime_v8_0_13_Installed()
    {
        // Uses %ProgramFiles%. In a 32-bit process on 64-bit Windows this expands to the x86
        // Program Files folder, which changes which dotnet installation is inspected.
        var sharedFrameworkPath = System.Environment.ExpandEnvironmentVariables(@"%ProgramFiles%");
        var versionDirectory = Path.Combine(sharedFrameworkPath, "dotnet", "shared", "Microsoft.AspNetCore.App");
        return CheckForNETFramework(versionDirectory, "Asp.Net Core Runtime");
    }

    private bool IsDotNetCoreRuntime_v8_0_13_Installed()
    {
        var sharedFrameworkPath = System.Environment.ExpandEnvironmentVariables(@"%ProgramFiles%");
        var versionDirectory = Path.Combine(sharedFrameworkPath, "dotnet", "shared", "Microsoft.NETCore.App");
        return CheckForNETFramework(versionDirectory, ".Net Core Runtime");
    }

    private bool IsDotNetDesktopRuntimeInstalled()
    {
        // First, expand the environment variable into a proper path:
        var sharedFrameworkPath = System.Environment.ExpandEnvironmentVariables(@"%ProgramFiles%");
        var versionDirectory = Path.Combine(sharedFrameworkPath, "dotnet", "shared", "Microsoft.WindowsDesktop.App");
        return CheckForNETFramework(versionDirectory, ".Net Desktop Runtime");
    }

    /// <summary>
    /// Requests the installation of the WebView2 runtime if it is not installed yet.
    /// </summary>
    private void InstallMissingGalnotoDependencies()
    {
        // Only WebView2 is checked here. The other dependencies are reported by
        // GetInstalledGALNOTODependencies but never requested for install from this path.
        if (!IsWebView2RuntimeInstalled())
        {
            _logger.Info("WebView2 Runtime is not installed.");
            _logger.Info("Sending install event for WebView2 Runtime.");
            // The install request carries no payload and an empty object id. The receiving panel
            // must infer that the dependency is WebView2.
            SendPanelEvent(EBradeTraEvent.InstallDependency, string.Empty, Guid.Empty);
        }
        else
        {
            _logger.Info("WebView2 Runtime is installed. Continuing with other installation task.");
        }
    }

    /// <summary>
    /// Checks if the specified .NET Runtime (by version directory) is installed.
    /// Returns true if at least one subfolder has a version equal or higher than <see cref="_minimumRequiredNetVersion"/>.
    /// Also logs detailed info about found subfolder versions.
    /// </summary>
    /// <param name="targetNetVersionDirectory">
    /// Path to the folder containing subfolders named after .NET versions (e.g. "8.0.13", "8.0.14", etc.)
    /// </param>
    /// <returns>True if at least one subfolder’s version is >= _minimumRequiredNetVersion; otherwise false.</returns>
    private static bool CheckForNETFramework(string targetNetVersionDirectory, string netVersionRuntimeName)
    {
        if (!Directory.Exists(targetNetVersionDirectory))
        {
            _logger.Warn($"[CheckVersion] {netVersionRuntimeName} directory was NOT found at '{targetNetVersionDirectory}'. Will send Install{netVersionRuntimeName}Event.");
            return false;
        }

        // Safely enumerate subfolders in the target .NET version directory
        var subFolders = new DirectoryInfo(targetNetVersionDirectory).GetDirectories();

        foreach (var dir in subFolders)
        {
            // Folder names that Version cannot parse are skipped with a warning and never count
            // toward the result. An empty or missing directory returns false.
            if (Version.TryParse(dir.Name, out var folderVersion))
            {
                _logger.Info($"[CheckVersion] Actual {netVersionRuntimeName} subfolder (Parsed version: {folderVersion}).");

                // Ordering is Version comparison over major, minor, build, then revision, so with
                // a minimum of 8.0.4 a folder named "8.0.13" passes because build 13 >= 4, and
                // "9.0.0" passes on major alone. A folder that passes returns true at once, so
                // later folders are not logged.
                if (folderVersion >= _minimumRequiredNetVersion)
                {
                    _logger.Info($"[CheckVersion] SUCCESS! .NET '{dir.Name}' (version {folderVersion}) satisfies the required {_minimumRequiredNetVersion} version.");
                    return true;
                }

                // Only reached when the folder is below the minimum. These checks just pick the
                // log message; a folder with major 8, minor 0 and build under 4 falls through to
                // the build-version message.
                if (folderVersion.Major != _minimumRequiredNetVersion.Major)
                {
                    _logger.Info($"[CheckVersion] FAILURE! .NET '{dir.Name}' (version {folderVersion}) doesn't satisfy the required {_minimumRequiredNetVersion} major version '{_minimumRequiredNetVersion.Major}'.");
                    continue;
                }

                if (folderVersion.Minor != _minimumRequiredNetVersion.Minor)
                {
                    _logger.Info($"[CheckVersion] FAILURE! .NET '{dir.Name}' (version {folderVersion}) doesn't satisfy the required {_minimumRequiredNetVersion} minor version '{_minimumRequiredNetVersion.Minor}'.");
                    continue;
                }

                _logger.Info($"[CheckVersion] FAILURE! .NET '{dir.Name}' (version {folderVersion}) doesn't satisfy the required {_minimumRequiredNetVersion} build version.");
            }
            else
            {
                _logger.Warn($"[CheckParseVersion] {netVersionRuntimeName}: '{dir.Name}' is not a valid version directory (couldn't parse). Ignoring it.");
            }
        }

        // If we got here, none of the subfolders met the required version.
        _logger.Warn($"[CheckVersion] No {netVersionRuntimeName} subfolder has a version >= {_minimumRequiredNetVersion}. Will send Install{netVersionRuntimeName}Event.");
        return false;
    }

    #endregion

    #region observalbes

    /// <summary>
    /// Subscribes to a SignalR event.
    /// </summary>
    /// <param name="handler">The handler for the event.</param>
    private void AddSignalREventHandler(EventHandler<SignalRBaseMessage>? handler)
    {
        _messagingHub.MessageReceived += handler;
    }

    /// <summary>
    /// Unsubscribes from a SignalR event.
    /// </summary>
    /// <param name="handler">The handler for the event to be unsubscribed from.</param>
    private void RemoveSignalREventHandler(EventHandler<SignalRBaseMessage>? handler)
    {
        _messagingHub.MessageReceived -= handler;
    }

    #endregion observables
}
