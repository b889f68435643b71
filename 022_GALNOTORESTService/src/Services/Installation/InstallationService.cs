/*
 * Installs external modules from a package file and reports which runtime dependencies are present
 * on the machine. InstallApplication first announces the Installing state over the web socket
 * service. On Windows it then runs msiexec silently on the package. On Linux it unzips the package
 * with sudo into a per-application folder under external_modules and launches the module from
 * there. The platform helpers send Installed or InstallationFailed themselves, while exceptions
 * that reach InstallApplication send InstallationFailed and are rethrown.
 * GetInstalledYOUVIDependencies walks every EDependency value and keeps those whose check passes,
 * using shared-framework folders for the .NET runtimes and registry keys for the other components.
 */
using TaldaLor.Common.Utils.CommonLogging;
using System.Diagnostics;
using System.Runtime.InteropServices;
using GALNOTO.MessageBus.Common.Message.WebSocket.REST;
using GALNOTO.MessageBus.Common.Models.InstallationManager;
using GALNOTO.MessageBus.Common.Models.ServiceManager;
using GALNOTO.REST.Service.Services.WebSocket;
using GALNOTO.REST.Service.Models.YOUVIDependency;
using Microsoft.Win32;

namespace GALNOTO.REST.Service.Services.Installation
{
    public class InstallationService : IInstallationService
    {
        private readonly IWebSocketService _webSocketService;

        private readonly LogManagerFactory _logger = LogManager.GetLogger<InstallationService>();

        /// <summary>
        /// Base folder, relative to the process's current directory. InstallModuleLinux and
        /// StartExternalModul both use it, so the unzip target and the launched path point at the
        /// same per-application subfolder.
        /// </summary>
        private readonly string _externalModuleFolderName = "external_modules";

        /// <summary>
        /// Major and Minor must match exactly and Build is a lower bound, so 8.0.26 and 8.0.40 pass
        /// while 8.0.13 and 9.0.0 do not.
        /// </summary>
        private readonly Version _minVersion = new Version(8, 0, 26);

        public InstallationService(IWebSocketService wsService)
        {
            _webSocketService = wsService;
        }

        /// <summary>
        /// Returns true when the package was installed. applicationId is required on both platforms
        /// and applicationDllName only on Linux; any other platform throws
        /// PlatformNotSupportedException.
        /// </summary>
        public bool InstallApplication(string filePath, string? applicationId = null, string? applicationDllName = null)
        {
            try
            {
                _logger.Info("Install new external module");

                // Sent before the platform checks, so a caller sees Installing first, even when a
                // missing argument then throws and is followed by InstallationFailed.
                _webSocketService.SendMessage(WebSocketMessageReceiver.WsInstallationState,
                    new WsInstallationStateModel(applicationId, EInstallationState.Installing));

                if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                {
                    if (string.IsNullOrEmpty(applicationId))
                    {
                        throw new ArgumentNullException("Operation: InstallApplication => ApplicationId " + applicationId + " is required for Windows");
                    }

                    // A non-zero msiexec exit code returns false without throwing;
                    // InstallModuleWindows has already sent the failure state.
                    if (InstallModuleWindows(filePath, applicationId) == false)
                    {
                        return false;
                    }
                }
                else if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                {
                    if (string.IsNullOrEmpty(applicationId) || string.IsNullOrEmpty(applicationDllName))
                    {
                        throw new ArgumentNullException($"Operation: InstallApplication => ApplicationDllName '{applicationDllName}' and ApplicationId '{applicationId}' are required for Linux");
                    }

                    // InstallModuleLinux catches its own exceptions and returns false, so those
                    // failures bypass the outer catch and its InstallationFailed message.
                    bool isInstalled = InstallModuleLinux(filePath, applicationId);

                    if (isInstalled)
                    {
                        // Runs only after a successful unzip, and its boolean result is discarded,
                        // so a failed start still leaves InstallApplication returning true.
                        StartExternalModul(applicationId, applicationDllName);
                    }

                    return isInstalled;
                }
                else
                {
                    throw new PlatformNotSupportedException();
                }

                // Reached only by the Windows branch after msiexec exited with code 0.
                return true;
            }
            catch (Exception ex)
            {
                // Uses the plain WsInstallationState receiver, unlike the helpers, which report
                // through WsInstallationStateWithLog.
                _webSocketService.SendMessage(WebSocketMessageReceiver.WsInstallationState,
                    new WsInstallationStateModel(applicationId, EInstallationState.InstallationFailed));

                _logger.Error("Install new external module failed", ex);

                // Rethrowing keeps the original stack trace, so callers get the exception after
                // the failure state has been broadcast and logged.
                throw;
            }
        }

        /// <summary>
        /// Runs msiexec in quiet mode (/qn) without a restart and waits for it to finish. Exit code
        /// 0 means success and any other code means failure; either outcome is sent on the web
        /// socket and written to the log.
        /// </summary>
        private bool InstallModuleWindows(string filePath, string applicationId)
        {
            Process process = new Process();
            try
            {
                // Configure the process using the StartInfo properties.
                process.StartInfo.FileName = "msiexec";

                string programDataPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                // The log goes into the common application data folder with a yyyyMMdd_HHmmss
                // timestamp in its name, so each run writes a separate log unless two runs start
                // in the same second.
                string documentPath = Path.Combine(programDataPath, "TaldaLor", "ObraTix", "installMSILog" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".txt");


                // The path is embedded between double quotes in a single argument string, so a
                // quote inside it would end the quoted value early. Rejecting it here throws
                // before the process starts, and InstallApplication's catch reports the failure.
                if (filePath.Contains('"'))
                {
                    throw new ArgumentException("Operation: InstallApplication => FilePath contains invalid characters", nameof(filePath));
                }

                process.StartInfo.Arguments = $" /i \"{filePath}\" /Log {documentPath} ";
                process.StartInfo.Arguments += "/qn /norestart";


                process.Start();

                process.WaitForExit();

                if (process.ExitCode == 0)
                {
                    _webSocketService.SendMessage(WebSocketMessageReceiver.WsInstallationStateWithLog,
                        new WsInstallationStateModel(applicationId, EInstallationState.Installed));

                    _logger.Info("Module successfully installed. ExitCode = {0}", process.ExitCode);
                }
                else
                {
                    _webSocketService.SendMessage(WebSocketMessageReceiver.WsInstallationStateWithLog,
                        new WsInstallationStateModel(applicationId, EInstallationState.InstallationFailed));

                    _logger.Info("Module failed to install. ExitCode = {0}", process.ExitCode);
                }

                return process.ExitCode == 0;
            }
            finally
            {
                process?.Dispose();
            }
        }

        /// <summary>
        /// Extracts the archive with unzip under sudo, overwriting existing files (-o) into the
        /// module's folder (-d). ArgumentList passes each element as its own argument, so the paths
        /// need no quoting. Only standard error is redirected, and its text is logged on success.
        /// </summary>
        private bool InstallModuleLinux(string filePath, string applicationId)
        {
            StreamReader? errorOutputReader = null;
            Process process = new()
            {
                StartInfo = new()
                {
                    FileName = "/usr/bin/sudo",
                    ArgumentList =
                    {
                        "unzip",
                        "-o",
                        "-d",
                        $"./{_externalModuleFolderName}/{ExternalModuleInformationModel.GetFolderName(applicationId)}",
                        filePath
                    },
                    UseShellExecute = false,
                    CreateNoWindow = true,
                    RedirectStandardError = true
                }
            };

            try
            {
                process.Start();

                process.WaitForExit();

                // Standard error is read only after the process has exited, and the reader is
                // closed in finally.
                errorOutputReader = process.StandardError;

                string? errorOutput = errorOutputReader.ReadToEnd();

                process.Kill(true);

                // Check if the process exited with an error code
                if (process.ExitCode == 0)
                {
                    _webSocketService.SendMessage(WebSocketMessageReceiver.WsInstallationStateWithLog,
                        new WsInstallationStateModel(applicationId, EInstallationState.Installed));

                    _logger.Info("Module successfully installed. ExitCode = {0}, ErrorOutput = {1}", process.ExitCode, errorOutput);
                }
                else
                {
                    _webSocketService.SendMessage(WebSocketMessageReceiver.WsInstallationStateWithLog,
                        new WsInstallationStateModel(applicationId, EInstallationState.InstallationFailed));

                    _logger.Info("Module failed to install. ExitCode = {0}", process.ExitCode);
                }

                return process.ExitCode == 0;
            }
            catch (Exception ex)
            {
                // Any exception, including a failed process start, returns false without sending a
                // web socket state from this method.
                _logger.Info("Module failed to install", ex);

                return false;
            }
            finally
            {
                errorOutputReader?.Close();
            }
        }

        /// <summary>
        /// Runs the module file directly through sudo from the folder the unzip wrote to, and waits
        /// for it to exit. Standard error decides the result: empty output counts as success,
        /// otherwise it is true only if the output begins with the exact text [SUCCESS]
        /// Microservice created, so any other message yields false.
        /// </summary>
        private bool StartExternalModul(string applicationId, string dllName)
        {
            StreamReader? errorOutputReader = null;
            Process process = new()
            {
                StartInfo = new()
                {
                    FileName = "/usr/bin/sudo",
                    ArgumentList =
                    {
                        $"./{_externalModuleFolderName}/{ExternalModuleInformationModel.GetFolderName(applicationId)}/{dllName}"
                    },
                    UseShellExecute = false,
                    CreateNoWindow = true,
                    RedirectStandardError = true
                }
            };

            try
            {
                process.Start();

                process.WaitForExit();

                errorOutputReader = process.StandardError;

                string errorOutput = errorOutputReader.ReadToEnd();

                process.Kill(true);

                if (errorOutput == "")
                {
                    return true;
                }

                return errorOutput.StartsWith("[SUCCESS] Microservice created");
            }
            catch (Exception ex)
            {
                // Errors are only logged as a warning and turned into false, and
                // InstallApplication does not act on that value.
                _logger.Warn($"Error during restart external module {applicationId}", ex);

                return false;
            }
            finally
            {
                errorOutputReader?.Close();
            }
        }

        /// <summary>
        /// Treats each subfolder name of a shared-framework directory as a version. Names that
        /// don't parse become null and are skipped, and an empty directory gives false. Example:
        /// folders 6.0.5, 8.0.13 and 8.0.30 give true through 8.0.30, because Major 8 and Minor 0
        /// match and 30 &gt;= 26.
        /// </summary>
        private bool HasMinPatchDotNetVersion(DirectoryInfo sharedFramework)
        {
            var sortedDirectories = sharedFramework.GetDirectories()
                .Select(d => Version.TryParse(d.Name, out var version) ? version : null);

            var foundVersion = sortedDirectories.Any(version =>
                  version != null &&
                  version.Major == _minVersion.Major &&
                  version.Minor == _minVersion.Minor &&
                  version.Build >= _minVersion.Build
                );

            return foundVersion;
        }

        /// <summary>
        /// Checks each EDependency value in turn and returns only the ones found. Enum values
        /// without a case fall to default and are never reported.
        /// </summary>
        public YOUVIDependency GetInstalledYOUVIDependencies()
        {
            var installedDependencies = new List<EDependency>();

            foreach (EDependency dependency in Enum.GetValues(typeof(EDependency)))
            {
                var isInstalled = false;

                switch (dependency)
                {
                    case EDependency.AspNetCoreRuntime_v8_0_13:
                        isInstalled = IsAspNetCoreRuntimeInstalled();
                        break;
                    case EDependency.DotNetCoreRuntime_v8_0_13:
                        isInstalled = IsDotNetCoreRuntimeInstalled();
                        break;
                    case EDependency.DotNetDesktopRuntime:
                        isInstalled = IsDotNetDesktopRuntimeInstalled();
                        break;
                    case EDependency.CppRedistributable2022:
                        isInstalled = IsCRedistributable2022PackageInstalled();
                        break;
                    case EDependency.WebView2Runtime:
                        isInstalled = IsWebView2RuntimeInstalled();
                        break;
                    case EDependency.HttpsAvailableInAspNetCore:
                        isInstalled = true; //YOUVI REST is running with https
                        break;
                    default:
                        break;
                }

                if (isInstalled)
                {
                    installedDependencies.Add(dependency);
                }
            }

            return new YOUVIDependency(installedDependencies);
        }

        /// <summary>
        /// On Windows, looks in the x86 Program Files tree first and then the 64-bit one, and
        /// returns true if either holds a Microsoft.AspNetCore.App version that passes
        /// HasMinPatchDotNetVersion. If an environment variable is undefined,
        /// ExpandEnvironmentVariables leaves it unexpanded, so that path simply won't exist. On
        /// other platforms no check is made and true is returned.
        /// </summary>
        private bool IsAspNetCoreRuntimeInstalled()
        {
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                string programFiles = Environment.ExpandEnvironmentVariables("%programW6432%");
                string programFilesX86 = Environment.ExpandEnvironmentVariables("%ProgramFiles(x86)%");

                string sharedPathX64 = Path.Combine(programFiles, "dotnet", "shared", "Microsoft.AspNetCore.App");
                string sharedPathX86 = Path.Combine(programFilesX86, "dotnet", "shared", "Microsoft.AspNetCore.App");

                if (Directory.Exists(sharedPathX86) && HasMinPatchDotNetVersion(new DirectoryInfo(sharedPathX86)))
                {
                    return true;
                }

                if (Directory.Exists(sharedPathX64))
                {
                    return HasMinPatchDotNetVersion(new DirectoryInfo(sharedPathX64));
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// Same lookup as IsAspNetCoreRuntimeInstalled, applied to Microsoft.NETCore.App; on
        /// non-Windows platforms it also reports true.
        /// </summary>
        private bool IsDotNetCoreRuntimeInstalled()
        {
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                string programFiles = Environment.ExpandEnvironmentVariables("%programW6432%");
                string programFilesX86 = Environment.ExpandEnvironmentVariables("%ProgramFiles(x86)%");

                string sharedPathX64 = Path.Combine(programFiles, "dotnet", "shared", "Microsoft.NETCore.App");
                string sharedPathX86 = Path.Combine(programFilesX86, "dotnet", "shared", "Microsoft.NETCore.App");

                if (Directory.Exists(sharedPathX86) && HasMinPatchDotNetVersion(new DirectoryInfo(sharedPathX86)))
                {
                    return true;
                }

                if (Directory.Exists(sharedPathX64))
                {
                    return HasMinPatchDotNetVersion(new DirectoryInfo(sharedPathX64));
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks only the 64-bit Program Files tree for Microsoft.WindowsDesktop.App and, unlike
        /// the two runtime checks above, returns false on non-Windows platforms.
        /// </summary>
        private bool IsDotNetDesktopRuntimeInstalled()
        {
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                string programFiles = Environment.ExpandEnvironmentVariables("%programW6432%");

                string sharedPath = Path.Combine(programFiles, "dotnet", "shared", "Microsoft.WindowsDesktop.App");

                if (Directory.Exists(sharedPath))
                {
                    return HasMinPatchDotNetVersion(new DirectoryInfo(sharedPath));
                }

                return false;
            }

            return false;
        }

        /// <summary>
        /// Looks through HKEY_CLASSES_ROOT\Installer\Dependencies for entries whose names start
        /// with the x64 or arm64 redistributable prefixes. It returns true if any of them has a
        /// string Version value of at least 14.42.34433.0. Version compares component by component,
        /// so 14.42.34433.0 passes and 14.40.33810.0 fails on its Minor part.
        /// </summary>
        private bool IsCRedistributable2022PackageInstalled()
        {
            _logger.Info("Start checking c++ redistributable is installed");

            try
            {
                if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                {
                    var minVersion = new Version(14, 42, 34433, 0);

                    using (RegistryKey? classesRootKey = Registry.ClassesRoot.OpenSubKey(@"Installer\Dependencies"))
                    {
                        // Without the Dependencies key there are no entries to inspect, so the
                        // check reports not installed.
                        if (classesRootKey == null)
                            return false;

                        // Retrieve the Visual C++ Redistributable (x64 and arm64) entries from the installer dependencies
                        var redistKeys = classesRootKey.GetSubKeyNames().Where(subKeyName => subKeyName.StartsWith(@"VC,redist.x64,amd64") || subKeyName.StartsWith(@"VC,redist.arm64,arm64"));

                        // Open each subkey and check if the specific value exists and is greater or equal than the minVersion
                        return redistKeys.Any(subKeyName =>
                        {
                            using (RegistryKey? subKey = classesRootKey.OpenSubKey(subKeyName))
                            {
                                if (subKey == null)
                                    return false;

                                // A missing or non-string Version value, or text that doesn't
                                // parse, makes that entry count as not installed.
                                return subKey.GetValue("Version") is string versionText
                                    && Version.TryParse(versionText, out var version)
                                    && version >= minVersion;
                            }
                        });
                    }
                }

                // Non-Windows platforms report false.
                return false;
            }
            catch (Exception ex)
            {
                _logger.Error("Failed to check if c++ redistributable is installed", ex);

                // Any registry error is logged and treated as not installed.
                return false;
            }
        }

        /// <summary>
        /// Reports true when the client key exists either under the 32-bit view of
        /// HKEY_LOCAL_MACHINE (WOW6432Node) or under HKEY_CURRENT_USER. Only the key's presence is
        /// checked, not any version value under it.
        /// </summary>
        private bool IsWebView2RuntimeInstalled()
        {
            _logger.Info("Start checking WebView2 Runtime is installed");

            try
            {
                if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                {
                    string registryKey = @"SOFTWARE\WOW6432Node\Microsoft\EdgeUpdate\Clients\{F3017226-FE2A-4295-8BDF-00C3A9A7E4C5}";
                    string currentV = @"SOFTWARE\Microsoft\EdgeUpdate\Clients\{F3017226-FE2A-4295-8BDF-00C3A9A7E4C5}";

                    using (RegistryKey? localMachineKey = Registry.LocalMachine.OpenSubKey(registryKey))
                    using (RegistryKey? currentsersKey = Registry.CurrentUser.OpenSubKey(currentV))
                    {
                        // Both keys are opened before the check, and using accepts a null key, so
                        // a missing key needs no separate handling.
                        return localMachineKey != null || currentsersKey != null;
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
                _logger.Error("Failed to check if WebView2 Runtime is installed", ex);

                return false;
            }
        }
    }
}
