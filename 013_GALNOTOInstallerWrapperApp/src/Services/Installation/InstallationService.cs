/*
 * Detects, installs, repairs, uninstalls and launches a set of products and Windows prerequisites.
 * The constructor builds one map of known products, with package paths for the two that ship an
 * MSI. It then reads uninstall registry entries and writes version, location and key name into
 * those same ProductInfo objects, which form a second map of installed products. IsInstalled, the
 * version getters, repair and uninstall read these maps, which are filled once and never
 * refreshed; after a successful run the operations update flags on the shared
 * InstallationParameters instead. Prerequisites are checked through registry keys, folders and
 * runtime version folders, and are installed by running bundled setup programs or msiexec on a
 * worker task that waits for exit.
 */
using TaldaLor.Common.Utils;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Windows;
using WixToolset.Dtf.WindowsInstaller;
using ICSharpCode.SharpZipLib.Zip;
using System.Reflection;
using System.Diagnostics.CodeAnalysis;
using GALNOTO.InstallerWrapper.App.Model;
using Ionic.Zip;

namespace GALNOTO.InstallerWrapper.App.Services.Installation
{
    public class InstallationService: IInstallationService
    {
        private static readonly TaldaLor.Common.Utils.CommonLogging.LogManagerFactory log = TaldaLor.Common.Utils.CommonLogging.LogManager.GetLogger<InstallationService>();

        /// <summary>
        /// Serves both as the version in the bundled runtime installer file names and as the
        /// minimum accepted runtime version. With three parts its ToString gives "8.0.13", so the
        /// ASP.NET Core setup is looked up as aspnetcore-runtime-8.0.13-win-x64.exe; changing it
        /// needs matching files under Resources.
        /// </summary>
        private static readonly Version dotnetVersion = new Version(8, 0, 13);

        /// <summary>
        /// Subfolder names passed with restResourcesPath to the zip helper after a successful
        /// BelriniaOs install.
        /// </summary>
        private static readonly string[] foldersToZip = new[] { "BackgroundImages", "Icons" };
        /// <summary>
        /// Built from the 32-bit Program Files special folder, whereas the other install paths in
        /// this class join the system drive root with a literal "Program Files (x86)".
        /// </summary>
        private static readonly string restResourcesPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86), "TaldaLor", "YOUVI", "YOUVI - REST Service", "Resources");

        /// <summary>
        /// Single instance handed out by Parameters; SetIsInstalled writes its flags, so callers
        /// see installs done through this service.
        /// </summary>
        private InstallationParameters parameters;
        /// <summary>
        /// Every known product keyed by type, filled once in the constructor. InstallerFilePath is
        /// set only for BelriniaOs and BelriniaClient, the two types installed through msiexec from
        /// a bundled package.
        /// </summary>
        private IDictionary<ETypeOfApplication, ProductInfo> installationProductsInfo;
        /// <summary>
        /// Products found in the registry. Its values are the same ProductInfo objects as in
        /// installationProductsInfo, updated in place, so entries here also carry
        /// InstallerFilePath.
        /// </summary>
        private IDictionary<ETypeOfApplication, ProductInfo> installedProductsInfo;


        private const string BelriniaClientAppName = "YOUVI.PanelService.Installer.msi";

        /// <summary>
        /// Order matters: the installed scan walks installationProductsInfo, so that map must be
        /// filled first. A registry failure during the scan is logged and rethrown, so construction
        /// fails instead of leaving a half-filled service.
        /// </summary>
        public InstallationService()
        {
            parameters = new InstallationParameters();
            installationProductsInfo = new Dictionary<ETypeOfApplication, ProductInfo>();
            installedProductsInfo = new Dictionary<ETypeOfApplication, ProductInfo>();

            FillInstallationProductsList();
            FillInstalledProductsInfo();
        }

        private void FillInstallationProductsList()
        {
            // Bundled packages are expected in the RalneRia folder next to the entry executable;
            // the paths are only built here and are not checked for existence.
            string installationProductsFolder = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location), "RalneRia");

            // Each entry pairs a publisher with a list of display-name candidates, which the
            // registry scan tries in order.
            installationProductsInfo.Add(ETypeOfApplication.BelriniaBusMonitor, new ProductInfo
            {
                ApplicationType = ETypeOfApplication.BelriniaBusMonitor,
                PublisherName = "TaldaLor",
                DisplayNameMatch = Constants.TaldaLorMonitorDisplayNameMatch
            });

            installationProductsInfo.Add(ETypeOfApplication.BelriniaIpRouter, new ProductInfo
            {
                ApplicationType = ETypeOfApplication.BelriniaIpRouter,
                PublisherName = "TaldaLor",
                DisplayNameMatch = Constants.TaldaLorIPRouterDisplayNameMatch
            });

            installationProductsInfo.Add(ETypeOfApplication.IoTBridge, new ProductInfo
            {
                ApplicationType = ETypeOfApplication.IoTBridge,
                PublisherName = "TaldaLor",
                DisplayNameMatch = Constants.TaldaLorIoTBridgeDisplayNameMatch
            });

            // One of only two entries with an InstallerFilePath; IsInstalled and
            // GetInstallerApplicationVersion read the MSI's ProductVersion from this file.
            installationProductsInfo.Add(ETypeOfApplication.BelriniaOs, new ProductInfo
            {
                ApplicationType = ETypeOfApplication.BelriniaOs,
                PublisherName = "TaldaLor",
                DisplayNameMatch = Constants.TaldaLorOSDisplayNameMatch,
                InstallerFilePath = Path.Combine(installationProductsFolder, "YOUVI.msi")
            });

            installationProductsInfo.Add(ETypeOfApplication.LogicUI, new ProductInfo
            {
                ApplicationType = ETypeOfApplication.LogicUI,
                PublisherName = "TaldaLor",
                DisplayNameMatch = Constants.TaldaLorLogicUIDisplayNameMatch
            });

            installationProductsInfo.Add(ETypeOfApplication.BelriniaClient, new ProductInfo
            {
                ApplicationType = ETypeOfApplication.BelriniaClient,
                PublisherName = "TaldaLor",
                DisplayNameMatch = Constants.TaldaLorClientDisplayNameMatch,
                InstallerFilePath = Path.Combine(installationProductsFolder, BelriniaClientAppName)
            });


            // Uses the same display-name match as BelriniaOs, so both register from one registry entry.
            // IsBelriniaDashboardOnlyInstalled tells them apart by the message bus exe.
            installationProductsInfo.Add(ETypeOfApplication.BelriniaDashboard, new ProductInfo
            {
                ApplicationType = ETypeOfApplication.BelriniaDashboard,
                PublisherName = "TaldaLor",
                DisplayNameMatch = Constants.TaldaLorOSDisplayNameMatch
            });
        }

        /// <summary>
        /// For each known type, tries its display-name candidates in order and keeps the first
        /// registry hit with a non-blank install location. A hit with an empty location is passed
        /// over and the next candidate is tried. Types with no hit stay out of
        /// installedProductsInfo, which IsInstalled, GetInstalledVersion and the other lookups
        /// treat as not installed.
        /// </summary>
        private void FillInstalledProductsInfo()
        {
            try
            {
                foreach (var productInfo in installationProductsInfo.Values)
                {
                    // The key is only filled by this loop. The check keeps Add from throwing when
                    // two types share a match list, such as BelriniaOs and BelriniaDashboard.
                    if (!installedProductsInfo.ContainsKey(productInfo.ApplicationType))
                    {
                        foreach (var product in productInfo.DisplayNameMatch)
                        {
                            var productFromRegistry = YouviProductInfo.GetProductInfoFromRegistry(product, productInfo.PublisherName, false, true);
                            if (productFromRegistry != null && !string.IsNullOrWhiteSpace(productFromRegistry.InstallLocation))
                            {
                                // Writes the registry data into the shared ProductInfo, so the
                                // object seen through both maps changes.
                                productInfo.Version = productFromRegistry.DisplayVersion;
                                productInfo.InstallLocation = productFromRegistry.InstallLocation;
                                // ApplicationId becomes RegistryKeyName, which RepairApplication
                                // and UnistallApplication pass to msiexec as the product target.
                                productInfo.RegistryKeyName = productFromRegistry.ApplicationId;
                                installedProductsInfo.Add(productInfo.ApplicationType, productInfo);
                                // Stops at the first usable candidate so that later names in the
                                // list cannot overwrite it.
                                break;
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                log.Error("FillInstalledProductsInfo exception:", ex);
                // Rethrowing lets the constructor fail rather than finish with an incomplete
                // installed map.
                throw;
            }
        }
        /// <summary>
        /// Builds a fresh lookup from the registry each call, independent of the cached maps.
        /// BelriniaDashboard and the runtime types fall to the default branch and throw.
        /// </summary>
        public static ProductInfo GetInstalledProductInfo(ETypeOfApplication applicationType)
        {
            switch (applicationType)
            {
                case ETypeOfApplication.BelriniaBusMonitor:
                    return GetInstalledProductInfo("TaldaLor", Constants.TaldaLorMonitorDisplayNameMatch);

                case ETypeOfApplication.BelriniaIpRouter:
                    return GetInstalledProductInfo("TaldaLor", Constants.TaldaLorIPRouterDisplayNameMatch);

                case ETypeOfApplication.BelriniaOs:
                    return GetInstalledProductInfo("TaldaLor", Constants.TaldaLorOSDisplayNameMatch);
                case ETypeOfApplication.IoTBridge:
                    return GetInstalledProductInfo("TaldaLor", Constants.TaldaLorIoTBridgeDisplayNameMatch);

                case ETypeOfApplication.LogicUI:
                    return GetInstalledProductInfo("TaldaLor", Constants.TaldaLorLogicUIDisplayNameMatch);

                case ETypeOfApplication.BelriniaClient:
                    return GetInstalledProductInfo("TaldaLor", Constants.TaldaLorClientDisplayNameMatch);

                default:
                    throw new ArgumentException("Installer for given type of application cannot be found");
            };
        }

        /// <summary>
        /// Uses the same candidate loop as the constructor scan, but passes a different last flag
        /// to the registry lookup. The result holds only version and location, with no type,
        /// installer path or key name set. An empty name array or no usable hit returns null.
        /// </summary>
        private static ProductInfo GetInstalledProductInfo(string publisher, string[] productNames)
        {
            try
            {
                foreach (var productName in productNames)
                {
                    var product = YouviProductInfo.GetProductInfoFromRegistry(productName, publisher, false, false);
                    if (product != null && !string.IsNullOrWhiteSpace(product.InstallLocation))
                    {
                        return new ProductInfo
                        {
                            Version = product.DisplayVersion,
                            InstallLocation = product.InstallLocation
                        };
                    }
                }

                // Null here means that no candidate had a registry entry with a non-blank install
                // location.
                return null;
            }
            catch (Exception ex)
            {
                log.Error("GetInstalledProductInfo exception:", ex);
                throw;
            }
        }

        /// <summary>
        /// Prerequisites report only NotInstalled or InstalledSameVersion. Real version comparison
        /// applies only to cached TaldaLor products with a bundled MSI.
        /// </summary>
        public EInstallationStatus IsInstalled(ETypeOfApplication application)
        {
            // Prerequisites are checked live on each call rather than from the cached maps, so
            // they reflect installs made since construction.
            if (application == ETypeOfApplication.CRedistributablePackage2013)
            {
                if (!IsCRedistributable2013PackageInstalled())
                {
                    return EInstallationStatus.NotInstalled;
                }
                return EInstallationStatus.InstalledSameVersion;
            }
            if(application == ETypeOfApplication.CRedistributablePackage2022)
            {
                if(!IsCRedistributable2022PackageInstalled())
                {
                    return EInstallationStatus.NotInstalled;
                }
                return EInstallationStatus.InstalledSameVersion;
            }
            if (application == ETypeOfApplication.AspNetCoreRuntime)
            {
                if (!IsAspNetCoreRuntimeInstalled())
                {
                    return EInstallationStatus.NotInstalled;
                }
                return EInstallationStatus.InstalledSameVersion;
            }
            if (application == ETypeOfApplication.DotNetDesktopRuntime)
            {
                if (!IsDotNetDesktopRuntimeInstalled())
                {
                    return EInstallationStatus.NotInstalled;
                }
                return EInstallationStatus.InstalledSameVersion;
            }
            if(application == ETypeOfApplication.MySQLServer)
            {
                if(!IsMySQLServerInstalled())
                {
                    return EInstallationStatus.NotInstalled;
                }
                return EInstallationStatus.InstalledSameVersion;
            }
            // Dashboard mixes cached and live data: registry presence comes from the constructor
            // scan, and the message bus file check is made now.
            if(application == ETypeOfApplication.BelriniaDashboard)
            {
                if(!IsBelriniaDashboardOnlyInstalled())
                {
                    return EInstallationStatus.NotInstalled;
                }
                return EInstallationStatus.InstalledSameVersion;
            }
            if (application == ETypeOfApplication.WebView2Runtime)
            {
                if (!IsWebView2RuntimeInstalled())
                {
                    return EInstallationStatus.NotInstalled;
                }
                return EInstallationStatus.InstalledSameVersion;
            }
            // Remaining types go through the cached registry scan; a type absent from it,
            // including any type not in installationProductsInfo, reports NotInstalled.
            ProductInfo productInfoFromRegistry = null;
            if(installedProductsInfo.TryGetValue(application, out productInfoFromRegistry))
            {
                // These two have no bundled package to compare against, so a registry hit alone
                // counts as the same version.
                if(application == ETypeOfApplication.BelriniaBusMonitor || application == ETypeOfApplication.BelriniaIpRouter)
                {
                    return EInstallationStatus.InstalledSameVersion;
                }
                // InstallerFilePath is available because the cached object is shared with
                // installationProductsInfo; the MSI's ProductVersion is read from disk on every
                // call.
                string installerProductVersion = GetProductInstallerInfo(productInfoFromRegistry.InstallerFilePath, "ProductVersion");
                return CompareProductsVersion(productInfoFromRegistry.Version, installerProductVersion);
            }
            return EInstallationStatus.NotInstalled;
        }

        /// <summary>
        /// Example: the scan found an entry for the shared OS match list and the message bus exe is
        /// absent from the system drive, so the result is true. If the exe exists, the same entry
        /// counts as the full OS and the result is false. BelriniaOs registers from that entry too,
        /// so it is also in the cached map in both cases.
        /// </summary>
        public bool IsBelriniaDashboardOnlyInstalled()
        {
            const string BelriniaBusPath = @"YOUVI - MessageBus\YOUVI.MessageBus.Service.exe";

            return installedProductsInfo.ContainsKey(ETypeOfApplication.BelriniaDashboard) && 
                   !File.Exists(Path.Combine(Path.GetPathRoot(Environment.SystemDirectory), "Program Files (x86)",
                                                                                                 "TaldaLor", "YOUVI",
                                                                                                 BelriniaBusPath));
        }

        /// <summary>
        /// Presence of the target folder alone counts as installed; it is the same path that the
        /// MySQLServer install copies into.
        /// </summary>
        private bool IsMySQLServerInstalled()
        {
            string mysqlServerPath = Path.Combine(Path.GetPathRoot(Environment.SystemDirectory), "Program Files (x86)", "TaldaLor", "YOUVI", "YOUVI - Database Service", "MySQLServer");
            return Directory.Exists(mysqlServerPath);
        }

        /// <summary>
        /// Reads only the constructor-time scan, so an install made later is not seen by this
        /// instance.
        /// </summary>
        public bool IsIoTBridgeInstalled()
        {
            return installedProductsInfo.ContainsKey(ETypeOfApplication.IoTBridge);
        }

        /// <summary>
        /// Like IsIoTBridgeInstalled, this reflects the registry only as it was when the service
        /// was constructed.
        /// </summary>
        public bool IsLogicUIInstalled()
        {
            return installedProductsInfo.ContainsKey(ETypeOfApplication.LogicUI);
        }

      

        /// <summary>
        /// Only the existence of this dependency key is tested; no version value is read.
        /// </summary>
        private bool IsCRedistributable2013PackageInstalled()
        {
            string keyToFind = @"SOFTWARE\Classes\Installer\Dependencies\{050d4fc8-5d48-4b8f-8972-47c82c46020f}";
            using (var key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyToFind))
            {
                return key != null;
            }
        }

        /// <summary>
        /// Scans Installer\Dependencies under HKEY_CLASSES_ROOT for x64 or x86 redistributable keys
        /// with major 14, and accepts if any one has a Version value at or above minVersion.
        /// Example: a key "VC,redist.x64,amd64,14.44,bundle" with Version "14.44.35208.0" passes,
        /// while "14.40.33810.0" fails for that key and the next key is tried. Any exception is
        /// logged and read as not installed.
        /// </summary>
        private bool IsCRedistributable2022PackageInstalled()
        {
            var minVersion = new Version(14, 42, 34438, 0);

            try
            {
                using (var classesRootKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"Installer\Dependencies"))
                {
                    // A missing Dependencies key means no redistributable is registered there.
                    if (classesRootKey == null) return false;

                    // Any stops at the first key that passes, so later keys are not opened.
                    return classesRootKey.GetSubKeyNames()
                        .Where(name => (name.StartsWith("VC,redist.x64,amd64,14.")) || (name.StartsWith("VC,redist.x86,x86,14.")))
                        .Any(name =>
                        {
                            using (var subKey = classesRootKey.OpenSubKey(name))
                            {
                                if (subKey == null) return false;

                                var version = subKey.GetValue("Version") as string;
                                // A missing or non-string value, or text that Version.TryParse
                                // rejects, makes that key count as no match rather than an error.
                                if (version != null && Version.TryParse(version, out var installed))
                                {
                                    return installed >= minVersion;
                                }

                                return false;
                            }
                        });
                }
            }
            catch (Exception ex)
            {
                log.Error("Error while checking C++ Redistributable 2022 installation.", ex);
                return false;
            }
        }

        /// <summary>
        /// Only the existence of the client key at this path is tested; no version is read.
        /// </summary>
        private bool IsWebView2RuntimeInstalled()
        {
            string keyToFind = @"SOFTWARE\WOW6432Node\Microsoft\EdgeUpdate\Clients\{F3017226-FE2A-4295-8BDF-00C3A9A7E4C5}";
            using (var key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyToFind))
            {
                return key != null;
            }
        }

        /// <summary>
        /// %ProgramW6432% expands to the 64-bit Program Files folder even in a 32-bit process,
        /// matching the x64 ASP.NET Core setup that InstallApplication runs.
        /// </summary>
        private bool IsAspNetCoreRuntimeInstalled()
        {
            string runtimePath = Path.Combine(
                Environment.ExpandEnvironmentVariables("%ProgramW6432%"),
                "dotnet",
                "shared",
                "Microsoft.AspNetCore.App");

            return IsRuntimeVersionInstalled(runtimePath, "AspNetCore");
        }

        /// <summary>
        /// The x86 Program Files folder is searched because the bundled desktop runtime setup is
        /// the win-x86 build.
        /// </summary>
        private bool IsDotNetDesktopRuntimeInstalled()
        {
            string runtimePath = Path.Combine(
                Environment.ExpandEnvironmentVariables("%ProgramFiles(x86)%"),
                "dotnet",
                "shared",
                "Microsoft.WindowsDesktop.App");

            return IsRuntimeVersionInstalled(runtimePath, "DotNetDesktopRuntime");
        }

        public string GetInstalledVersion(ETypeOfApplication application)
        {
            ProductInfo productInfoFromRegistry = null;
            if (installedProductsInfo.TryGetValue(application, out productInfoFromRegistry))
            {
                return CutOffLastVersionNumber(productInfoFromRegistry.Version);
            }
            return null;
        }

        /// <summary>
        /// Reads ProductVersion from the bundled MSI on each call and trims its last part the same
        /// way, so it lines up with GetInstalledVersion.
        /// </summary>
        public string GetInstallerApplicationVersion(ETypeOfApplication application)
        {
            ProductInfo productInfoFromInstaller = null;
            if(installationProductsInfo.TryGetValue(application, out productInfoFromInstaller))
            {
                return CutOffLastVersionNumber(GetProductInstallerInfo(productInfoFromInstaller.InstallerFilePath, "ProductVersion"));
            }
            return null;
        }

        /// <summary>
        /// Drops everything from the last dot on, so "1.4.7" becomes "1.4". The input must be
        /// non-null and contain a dot; with none, LastIndexOf gives -1 and Substring throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private string CutOffLastVersionNumber(string version)
        {
            int lastPoint = version.LastIndexOf('.');
            return version.Substring(0, lastPoint);
        }

        /// <summary>
        /// Each supported type runs on a thread-pool task that blocks until the installer process
        /// exits, and the tuple gives success and whether a restart is needed. Runtimes and
        /// redistributables take both values from the exit code and the registry, WebView2 succeeds
        /// only on exit code 0, and the two msiexec installs never ask for a restart. Unsupported
        /// types, BelriniaDashboard among them, get a completed (false, false) task without
        /// starting anything. The optional file, installation type and password are used only for
        /// BelriniaOs.
        /// </summary>
        public Task<(bool isInstalled, bool reStartRequired)> InstallApplication(
            ETypeOfApplication applicationType,
            string etsFilePath = "",
            EInstallationType? installationType = null,
            string etsPassword = "")
        {
            switch (applicationType)
            {
                case ETypeOfApplication.CRedistributablePackage2013:
                    return Task.Run(() =>
                    {
                        try
                        {
                            // Bundled setups live under Resources beside the entry executable; a
                            // missing file makes Process.Start throw, which the catch turns into
                            // (false, false).
                            string installerFileName = "vcredist_x64.exe";
                            string installerPath = Path.Combine(GetAppLocation(), "Resources", "C++VS2013Redistributable", installerFileName);

                            Process process = new Process
                            {
                                StartInfo = { FileName = installerPath, Arguments = "/quiet /norestart" }
                            };
                            process.Start();
                            // WaitForExit blocks this worker until the setup finishes, so ExitCode
                            // is valid on the next line.
                            process.WaitForExit();

                            return CheckForSuccessAndRestartRequired(process.ExitCode);
                        }
                        catch (Exception ex)
                        {
                            log.Warn(ex.ToString());
                        }
                        return (false, false);
                    });

                case ETypeOfApplication.CRedistributablePackage2022:
                    return Task.Run(() =>
                    {
                        try
                        {
                            string installerFileName = "vc_redist_x64.exe";
                            string installerPath = Path.Combine(GetAppLocation(), "Resources", "C++VS2022Redistributable", installerFileName);

                            Process process = new Process
                            {
                                StartInfo = { FileName = installerPath, Arguments = "/quiet /norestart" }
                            };
                            process.Start();
                            process.WaitForExit();

                            return CheckForSuccessAndRestartRequired(process.ExitCode);
                        }
                        catch (Exception ex)
                        {
                            log.Warn(ex.ToString());
                        }
                        return (false, false);
                    });

                case ETypeOfApplication.AspNetCoreRuntime:
                    return Task.Run(() =>
                    {
                        try
                        {
                            log.Info("Installing ASP.NET Core runtime");

                            string installerFileName = $"aspnetcore-runtime-{dotnetVersion}-win-x64.exe";
                            string installerPath = Path.Combine(GetAppLocation(), "Resources", "AspNetCoreRuntime", installerFileName);

                            Process process = new Process
                            {
                                StartInfo = { FileName = installerPath, Arguments = "/quiet /norestart" }
                            };
                            process.Start();
                            process.WaitForExit();
                            log.Info("Installed ASP.NET Core runtime");

                            return CheckForSuccessAndRestartRequired(process.ExitCode);
                        }
                        catch (Exception ex)
                        {
                            log.Warn(ex.ToString());
                        }
                        return (false, false);
                    });

                case ETypeOfApplication.DotNetDesktopRuntime:
                    return Task.Run(() =>
                    {
                        try
                        {
                            log.Info("Installing .NET Desktop runtime x86");

                            string installerFileName = $"windowsdesktop-runtime-{dotnetVersion}-win-x86.exe";
                            string installerPath = Path.Combine(GetAppLocation(), "Resources", "DotNetDesktopRuntime", installerFileName);

                            Process process = new Process
                            {
                                StartInfo = { FileName = installerPath, Arguments = "/quiet /norestart" }
                            };
                            process.Start();
                            process.WaitForExit();
                            log.Info("Installed .NET Desktop runtime");

                            return CheckForSuccessAndRestartRequired(process.ExitCode);
                        }
                        catch (Exception ex)
                        {
                            log.Warn(ex.ToString());
                        }
                        return (false, false);
                    });
                case ETypeOfApplication.BelriniaOs:
                    return Task.Run(() =>
                    {
                        try
                        {
                            log.Info("Starting to install application");

                            Process process = new Process();
                            process.StartInfo.FileName = "msiexec.exe";

                            // Reads from the installation map, not the installed map, so a first
                            // install works when nothing is registered yet.
                            ProductInfo productInfo = installationProductsInfo[applicationType];
                            string logPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "/YOUVI OS Installer/logs/";
                            // The log name joins the type name with an 18-digit timestamp down to
                            // ten-thousandths of a second, such as "BelriniaOs_" plus the digits
                            // and ".txt", so repeated runs write separate logs.
                            string logFilePath = string.Format("{0}_{1}.txt", Path.Combine(logPath, applicationType.ToString()), DateTime.Now.ToString("yyyyMMddHHmmssffff"));

                            // /qn runs without UI, /i installs the package and /l*v writes a
                            // verbose log to the path built above.
                            process.StartInfo.Arguments = $" /qn /i \"{productInfo.InstallerFilePath}\" /l*v \"{logFilePath}\"";

                            // The import file is added only when a path is given, and the password
                            // only together with it; an empty password adds nothing.
                            if (!string.IsNullOrEmpty(etsFilePath))
                            {
                                process.StartInfo.Arguments += " WIXUI_ETS_FILE_TO_IMPORT=\"" + etsFilePath + "\"";

                                if (!string.IsNullOrEmpty(etsPassword))
                                {
                                    // The password is run through the encryption helper before it
                                    // goes on the command line, so the package receives the
                                    // helper's output and not the text the caller gave.
                                    process.StartInfo.Arguments += " WIXUI_ETS_PASSWORD=\"" + Helpers.EncryptionHelper.Encrypt(etsPassword, "ProtectedPassword") + "\"";
                                }
                            }


                            // Full maps to INSTALLLEVEL 10 and any other value to 1, and the
                            // numeric enum value is also passed as WIXUI_INSTALL_FULL_OS. With no
                            // value, neither property is added and the package's own defaults
                            // apply.
                            if (installationType.HasValue)
                            {
                                var installLevel = installationType == EInstallationType.Full ? 10 : 1;
                                process.StartInfo.Arguments += $" WIXUI_INSTALL_FULL_OS=\"{(int)installationType.Value}\"";
                                process.StartInfo.Arguments += $" INSTALLLEVEL={installLevel}";
                            }

                            process.Start();
                            process.WaitForExit();

                            // Only exit code 0 counts as success here; other codes are logged and
                            // returned as false, with no restart check.
                            if (process.ExitCode != 0)
                            {
                                log.Info("Application installed failed, exit code {0}", process.ExitCode);
                            }
                            else
                            {
                                // On success the OS flag is set and the listed resource folders
                                // are zipped. An exception from the zip step reaches the catch
                                // below, so the task then returns (false, false) even though
                                // msiexec reported success.
                                SetIsInstalled(applicationType, true);
                                Helpers.ZipHelper.Zip(restResourcesPath, foldersToZip);

                                log.Info("Application installed successfully, exit code {0}", process.ExitCode);
                            }

                            return (process.ExitCode == 0, false);
                        } catch (Exception e)
                        {
                            log.Error("There was a problem installing the application: {0}", e);
                            return (false, false);
                        }
                    });
                // Installation here is a recursive file copy from bundled Resources into the
                // folder that IsMySQLServerInstalled checks; no process runs and no restart is
                // reported.
                case ETypeOfApplication.MySQLServer:
                    return Task.Run(() =>
                    {
                        try
                        {
                            log.Info("Installing MySQLServer");
                            string installationFolder = Path.Combine(GetAppLocation(), "Resources", "MySQLServer");
                            string destinationPath = Path.Combine(Path.GetPathRoot(Environment.SystemDirectory), "Program Files (x86)", "TaldaLor", "YOUVI", "YOUVI - Database Service", "MySQLServer");
                            bool isInstallSucceeded = CopyFolder(installationFolder, destinationPath);

                            log.Info("Installed MySQLServer");

                            return (isInstallSucceeded, false);
                        }
                        catch (Exception ex)
                        {
                            log.Warn(ex.ToString());
                        }
                        return (false, false);
                    });

                case ETypeOfApplication.BelriniaClient:
                    return Task.Run(() =>
                    {
                        try
                        {
                            log.Info("Starting to install youvi client application");

                            Process process = new Process();
                            process.StartInfo.FileName = "msiexec.exe";

                            ProductInfo productInfo = installationProductsInfo[applicationType];
                            string logPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "/YOUVI OS Installer/logs/";
                            string logFilePath = string.Format("{0}_{1}.txt", Path.Combine(logPath, applicationType.ToString()), DateTime.Now.ToString("yyyyMMddHHmmssffff"));

                            // Same quiet install and verbose log as BelriniaOs, but with no extra
                            // properties and no zipping afterwards.
                            process.StartInfo.Arguments = $" /qn /i \"{productInfo.InstallerFilePath}\" /l*v \"{logFilePath}\"";

                            process.Start();
                            process.WaitForExit();

                            if (process.ExitCode != 0)
                            {
                                log.Info("Application installed failed, exit code {0}", process.ExitCode);
                            }
                            else
                            {
                                SetIsInstalled(applicationType, true);

                                log.Info("Application installed successfully, exit code {0}", process.ExitCode);
                            }

                            return (process.ExitCode == 0, false);
                        }
                        catch (Exception e)
                        {
                            log.Error("There was a problem installing the application: {0}", e);
                            return (false, false);
                        }
                    });
                

                case ETypeOfApplication.WebView2Runtime:
                    return Task.Run(() =>
                    {
                        try
                        {
                            // WebView2 uses its own /silent /install switches and skips
                            // CheckForSuccessAndRestartRequired.
                            string installerFileName = "WebView2RuntimeInstallerX64.exe";
                            string installerPath = Path.Combine(GetAppLocation(), "Resources", "WebView2", installerFileName);

                            Process process = new Process
                            {
                                StartInfo = { FileName = installerPath, Arguments = "/silent /install" }
                            };
                            process.Start();
                            process.WaitForExit();

                            return (process.ExitCode == 0, false);

                        }
                        catch (Exception ex)
                        {
                            log.Warn(ex.ToString());
                        }
                        return (false, false);
                    });


                default:
                    log.Error("Installation of selected type of application is not supported: {0}", applicationType);
                    return Task.FromResult((false, false));
            }
        }

        /// <summary>
        /// Works only on an already registered product: the cached installed map is indexed
        /// directly, so a type not found at construction throws KeyNotFoundException, which the
        /// catch logs before returning false. On success the type's flag is set to installed again.
        /// </summary>
        public Task<bool> RepairApplication(ETypeOfApplication applicationType)
        {
            return Task.Run(() =>
            {
                try
                {
                    log.Info("Starting to install application");

                    Process process = new Process();
                    process.StartInfo.FileName = "msiexec.exe";

                    ProductInfo installedProduct = installedProductsInfo[applicationType];
                    string logPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "/YOUVI OS Installer/logs/";
                    string logFilePath = string.Format("{0}_{1}.txt", Path.Combine(logPath, applicationType.ToString()), DateTime.Now.ToString("yyyyMMddHHmmssffff"));

                    // The uninstall registry key name, the product code of an MSI product, is passed
                    // as the /f target.
                    process.StartInfo.Arguments = $" /qn /fpecms \"{installedProduct.RegistryKeyName}\" /l*v \"{logFilePath}\" ALLUSERS=0";

                    process.Start();
                    process.WaitForExit();

                    if (process.ExitCode != 0)
                    {
                        log.Info("Application installed failed, exit code {0}", process.ExitCode);
                    }
                    else
                    {
                        SetIsInstalled(applicationType, true);

                        log.Info("Application installed successfully, exit code {0}", process.ExitCode);
                    }

                    return process.ExitCode == 0;
                }
                catch (Exception e)
                {
                    log.Error("There was a problem installing the application: {0}", e);
                    return false;
                }
            });
        }

        /// <summary>
        /// Mirrors RepairApplication with removal, and a type missing from the cached map fails the
        /// same way with false.
        /// </summary>
        public Task<bool> UnistallApplication(ETypeOfApplication applicationType)
        {
            return Task.Run(() =>
            {
                try
                {
                    log.Info("Starting to install application");

                    Process process = new Process();
                    process.StartInfo.FileName = "msiexec.exe";

                    ProductInfo installedProduct = installedProductsInfo[applicationType];
                    string logPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "/YOUVI OS Installer/logs/";
                    string logFilePath = string.Format("{0}_{1}.txt", Path.Combine(logPath, applicationType.ToString()), DateTime.Now.ToString("yyyyMMddHHmmssffff"));

                    // Same product-code target as repair, here with /x to remove. On
                    // success only the Parameters flag changes, and the cached maps still list the
                    // product.
                    process.StartInfo.Arguments = $" /qn /x \"{installedProduct.RegistryKeyName}\" /l*v \"{logFilePath}\" ALLUSERS=0";

                    process.Start();
                    process.WaitForExit();

                    if (process.ExitCode != 0)
                    {
                        log.Info("Application installed failed, exit code {0}", process.ExitCode);
                    }
                    else
                    {
                        SetIsInstalled(applicationType, false);

                        log.Info("Application installed successfully, exit code {0}", process.ExitCode);
                    }

                    return process.ExitCode == 0;
                }
                catch (Exception e)
                {
                    log.Error("There was a problem installing the application: {0}", e);
                    return false;
                }
            });
        }

        /// <summary>
        /// Determines if the install process was successful and if a restart is required.
        /// </summary>
        /// <param name="exitCode">The exit code from the installer process.</param>
        /// <returns>
        /// A tuple containing:
        /// - Successed: True if the install succeeded (Code == 0 or 3010), else false.
        /// - RestartRequired: True if a restart is needed (Code == 3010 or restart check positive), else false.
        /// </returns>
        private static (bool Successed, bool RestartRequired) CheckForSuccessAndRestartRequired(int exitCode)
        {
            const int SuccessRequiresRestart = 3010;

            bool codeRequiresRestart = exitCode == SuccessRequiresRestart;
            // The registry is checked on every call, even after a failing exit code, so a failure
            // can still report RestartRequired when a reboot was already pending. Examples: exit
            // 3010 gives (true, true); exit 0 with no pending flags gives (true, false); exit 0
            // with PendingFileRenameOperations present gives (true, true); exit 5 with none gives
            // (false, false).
            bool registryRequiresRestart = IsRestartPendingInRegistry();

            return (
                Successed: exitCode == 0 || codeRequiresRestart,
                RestartRequired: codeRequiresRestart || registryRequiresRestart
            );
        }

        /// <summary>
        /// A value under either name counts whatever it holds. An error opening or reading a key is
        /// logged and read as no restart pending.
        /// </summary>
        private static bool IsRestartPendingInRegistry()
        {
            try
            {
                using var sessionManager = Microsoft.Win32.Registry.LocalMachine
                    .OpenSubKey(@"SYSTEM\CurrentControlSet\Control\Session Manager");

                // The null-conditional makes a missing key count the same as a missing value.
                if (sessionManager?.GetValue("PendingFileRenameOperations") != null)
                    return true;

                using var windowsUpdate = Microsoft.Win32.Registry.LocalMachine
                    .OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\WindowsUpdate\Auto Update");

                if (windowsUpdate?.GetValue("RebootRequired") != null)
                    return true;
            }
            catch (Exception ex)
            {
                log.Warn("Failed to check registry for restart requirement: " + ex);
            }

            return false;
        }


        /// <summary>
        /// Only BelriniaOs and BelriniaClient have flags in Parameters. Other types are ignored.
        /// </summary>
        private void SetIsInstalled(ETypeOfApplication application, bool isInstalled)
        {
            switch (application)
            {
                case ETypeOfApplication.BelriniaOs:
                    parameters.IsGALNOTOInstalled = isInstalled;
                    break;

                case ETypeOfApplication.BelriniaClient:
                    parameters.IsClientInstalled = isInstalled;
                    break;                
            }
        }

        /// <summary>
        /// Resolves the install folder afresh through the static registry lookup, not the cached
        /// map, so it sees a client installed after construction. Only BelriniaClient builds a
        /// launch path and other supported types return without starting anything. Types the lookup
        /// rejects throw ArgumentException, and that error, like one from an unregistered client
        /// whose result is null, ends in the outer catch and is logged.
        /// </summary>
        public void StartApplication(ETypeOfApplication applicationType, string arguments = null)
        {
            try
            {
                string appPath = string.Empty;
                ProductInfo productInfo = GetInstalledProductInfo(applicationType);

                switch (applicationType)
                {
                    case ETypeOfApplication.BelriniaClient:
                        appPath = Path.Combine(productInfo.InstallLocation, "TaldaLor System Configuration", "TaldaLor.SystemConfiguration.App.exe");
                        break;

                    default:
                        return;
                }

                ProcessStartInfo startInfo = new ProcessStartInfo(appPath);
                // The working directory is the install root, not the subfolder that holds the exe.
                startInfo.WorkingDirectory = productInfo.InstallLocation;

                startInfo.Arguments = arguments;
                // The fallback Process.Start reuses this same start info, including
                // UseShellExecute false and the arguments.
                startInfo.UseShellExecute = false; 

                try
                {
                    UACHelper.UACHelper.StartLimited(startInfo);
                }
                catch (System.InvalidOperationException)
                {
                    log.Info("Process can't be started in limited mode");
                    Process.Start(startInfo);
                    log.Info("Process started elevated");
                }
            }
            catch (Exception e)
            {
               log.Error("There was a problem with starting the application: {0}", e);
            }
        }

        /// <summary>
        /// Returns the live instance, not a copy, so callers see later SetIsInstalled changes.
        /// </summary>
        public InstallationParameters Parameters
        {
            get
            {
                return parameters;
            }
        }

        /// <summary>
        /// Opens the MSI with the WiX DTF Database class and reads one value from its Property
        /// table, with ExecuteScalar filling {0} with the property name; the database is disposed
        /// before returning.
        /// </summary>
        private string GetProductInstallerInfo(string filePath, string propertyName)
        {
            using (var database = new Database(filePath))
            {
                return Convert.ToString(database.ExecuteScalar("SELECT `Value` FROM `Property` WHERE `Property` = '{0}'", propertyName));
            }
        }

        private EInstallationStatus CompareProductsVersion(string installedProductVersion, string installerProductVersion)
        {
            if(installedProductVersion == installerProductVersion)
            {
                return EInstallationStatus.InstalledSameVersion;
            }
            string[] installedVersions = installedProductVersion.Split('.');
            string[] installerVersions = installerProductVersion.Split('.');

            // The loop runs over the installer's parts, so the installed string needs at least as
            // many. Strings that differ but are numerically equal, such as "2.3.01" against
            // "2.3.1", pass every part and reach the throw below.
            for (int i = 0; i < installerVersions.Length; i++)
            {
                if(Convert.ToInt32(installerVersions[i]) > Convert.ToInt32(installedVersions[i]))
                {
                    return EInstallationStatus.InstalledOlderVersion;
                } 
                if(Convert.ToInt32(installerVersions[i]) < Convert.ToInt32(installedVersions[i]))
                {
                    return EInstallationStatus.InstalledNewerVersion;
                }
            }

            throw new Exception("CompareProductsVersion mismatch!");
        }

        /// <summary>
        /// Directory of the entry executable; every bundled Resources path in this class is built
        /// relative to it.
        /// </summary>
        private string GetAppLocation()
        {
            return Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
        }

        /// <summary>
        /// Copies the files first, then recurses into each subfolder, creating destination folders
        /// as needed; the first failing subtree returns false up the chain. File.Copy does not
        /// overwrite, so an existing file at the target throws, is logged and returns false.
        /// </summary>
        private bool CopyFolder(string sourceFolder, string destFolder)
        {
            try
            {
                if (!Directory.Exists(destFolder))
                    Directory.CreateDirectory(destFolder);
                string[] files = Directory.GetFiles(sourceFolder);
                foreach (string file in files)
                {
                    string name = Path.GetFileName(file);
                    string dest = Path.Combine(destFolder, name);
                    File.Copy(file, dest);
                }
                string[] folders = Directory.GetDirectories(sourceFolder);
                foreach (string folder in folders)
                {
                    string name = Path.GetFileName(folder);
                    string dest = Path.Combine(destFolder, name);
                    if (!CopyFolder(folder, dest))
                        return false;
                }
                return true;
            }
            catch (Exception e)
            {
                log.Warn("Error while copying MySQLServer files", e);
                return false;
            }
        }

        /// <summary>
        /// Accepts when any subfolder name parses as a version with the same major and minor as
        /// dotnetVersion and is at least that version. With 8.0.13, "8.0.14" passes, "8.0.12" is
        /// too old, "9.0.2" is out of range and ignored, and "8.0.13-rc.1" fails to parse and is
        /// only logged. A missing folder returns false at once.
        /// </summary>
        private bool IsRuntimeVersionInstalled(string folderPath, string runtimeName)
        {
            if (!Directory.Exists(folderPath))
            {
                log.Warn($"{runtimeName} folder not found: {folderPath}");
                return false;
            }
            DirectoryInfo directory = new DirectoryInfo(folderPath);
            foreach (var dir in directory.GetDirectories())
            {
                if (Version.TryParse(dir.Name, out Version version))
                {
                    log.Info($"Found {runtimeName} version: {version}");
                    // Major and minor must match exactly, so a runtime with a newer major never
                    // satisfies the check.
                    if (version.Major == dotnetVersion.Major && version.Minor == dotnetVersion.Minor)
                    {
                        if (version >= dotnetVersion)
                        {
                            log.Info($"{runtimeName} version {version} is valid (>= {dotnetVersion}), no installation required.");
                            return true;
                        }
                        else
                        {
                            log.Info($"{runtimeName} version {version} is too old (< {dotnetVersion})");
                        }
                    }
                    else
                    {
                        log.Info($"{runtimeName} version {version} ignored (outside {dotnetVersion.Major}.{dotnetVersion.Minor}.x)");
                    }
                }
                else
                {
                    log.Warn($"Invalid {runtimeName} version folder: {dir.Name}");
                }
            }
            log.Warn($"No valid {runtimeName} version >= {dotnetVersion} found in {dotnetVersion.Major}.{dotnetVersion.Minor}.x range, Installation required.");
            return false;
        }
    }
}
