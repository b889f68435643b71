/*
 * Fetches module catalogue data as JSON from a remote module service and works out which module
 * version to offer for the installed youvi version. The caller gets the release key from user
 * settings, fetches modules by that key, and gets the lowest Windows version among panel clients.
 * CreateYouviModulesList then marks each module as installed or not and assigns its LatestVersion.
 * Youvi backend modules also have to pass a Windows version check, while bridge and plugin modules
 * are matched only by their compatible youvi versions. Fetch helpers log failures and return null,
 * but list building logs and rethrows, and the only shared state is the static logger and the
 * constants.
 */
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using TaldaLor.Common.Utils;
using TaldaLor.Common.Utils.CommonLogging;
using BELRINIA.Database.DAL;
using System.Net.Http;
using GALNOTO.Database.DAL;
using GALNOTO.MessageBus.Common.Message.Panel;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Models.Plugins;
using GALNOTO.REST.Service.Models.YouiviModules;

namespace GALNOTO.REST.Service.Helpers
{
    public class YouviModuleHelper
    {
        /// <summary>
        /// One logger shared by every static method; each catch block writes to it before returning
        /// null, returning a fallback, or rethrowing.
        /// </summary>
        private static readonly LogManagerFactory Logger = LogManager.GetLogger<YouviModuleHelper>();

        /// <summary>
        /// Base address that endpoint names and query strings are appended to, so it must keep its
        /// trailing slash.
        /// </summary>
        private const string VersionModuleUrl = "https://modules.example/api/modules/";
        private const string RequiredWindowsServerVersion = "10.0.17763"; // minimum version for windows server needed for the TaldaLor panel

        public static async Task<YouviModuleDTO> GetModuleByName(string moduleName, string releaseKey)
        {
            try
            {
                // GetJsonAsync lets HttpClient errors, including non-success status codes, surface
                // as exceptions, which the catch below turns into a null result.
                var responseJson = await GetJsonAsync($"{VersionModuleUrl}GetModuleByName?releaseKey={releaseKey}");
                var modules = JsonConvert.DeserializeObject<List<YouviModuleDTO>>(responseJson);
                // Yields null when the body deserialises to null or no entry's Name equals
                // moduleName exactly; with duplicate names the first in service order wins.
                return modules?.Where(module => module.Name == moduleName).FirstOrDefault();
            }
            catch (Exception e)
            {
                Logger.Error($"Error getting module {moduleName} by name", e);
                return null;
            }
        }

        public static async Task<List<YouviModuleDTO>> GetAllModulesByReleaseKey(string releaseStatusKey)
        {
            try
            {
                var responseJson = await GetJsonAsync($"{VersionModuleUrl}GetAllModulesByReleaseKey?releaseKey={releaseStatusKey}");
                // Returns null on any fetch or parse failure, so callers must null-check before
                // passing the list to CreateYouviModulesList.
                return JsonConvert.DeserializeObject<List<YouviModuleDTO>>(responseJson);
            }
            catch (Exception e)
            {
                Logger.Error("Error getting all modules by release key", e);
                return null;
            }
        }

        public static async Task<YouviModuleVersionDTO> GetLatestModuleVersionByReleaseKey(int moduleId, string releaseStatusKey)
        {
            try
            {
                var responseJson = await GetJsonAsync($"{VersionModuleUrl}GetLatestModuleVersionByReleaseKey?moduleId={moduleId}&releaseKey={releaseStatusKey}");
                // A single object is expected here, unlike the list endpoints above; a JSON array
                // body throws and is reported as null.
                return JsonConvert.DeserializeObject<YouviModuleVersionDTO>(responseJson);
            }
            catch (Exception e)
            {
                Logger.Error("Error getting latest module version by release key", e);
                return null;
            }
        }

        /// <summary>
        /// Returns the Windows version that the module compatibility check compares against; it
        /// falls back to the required server version when there are no panels, no panel has version
        /// data, or anything throws.
        /// </summary>
        public static Version GetLowestPanelClientWindowsVersion(GALNOTO.Database.DAL.Interfaces.IYouviClientDeviceProvider youviClientDeviceProvider)
        {
            try
            {
                var clientDevices = youviClientDeviceProvider.GetAll();

                var panelClientDevices = clientDevices.Where(device => device.Type == EYouviClientDeviceType.Panel);
                var panelInformations = new List<PanelInfoDTO>();

                if (panelClientDevices == null || !panelClientDevices.Any())
                {
                    return new Version(RequiredWindowsServerVersion);
                }

                // Makes one provider call per panel device to load its reported panel information.
                panelInformations = panelClientDevices.Select(device => youviClientDeviceProvider.GetPanelClientInformations(device.Id)).ToList();

                // minimum version for windows server needed for the TaldaLor panel
                if (panelInformations == null || !panelInformations.Any() || panelInformations.All(panelInfo => panelInfo.WindowsVersion == null))
                {
                    return new Version(RequiredWindowsServerVersion);
                }

                // check if every patch version for the required windows version
                panelInformations.ForEach(panelInfo =>
                {
                    if (panelInfo.WindowsVersion == null)
                    {
                        panelInfo.WindowsVersion = RequiredWindowsServerVersion;
                    }
                });

                // Compared as System.Version values rather than strings, so 10.0.9 sorts below
                // 10.0.17763.
                return panelInformations
                    .Select(panelInfo => Version.Parse(panelInfo.WindowsVersion))
                    .OrderBy(version => version)
                    .FirstOrDefault();

            }
            catch (Exception e)
            {
                Logger.Error("Error getting lowest panel client windows version", e);
                return new Version(RequiredWindowsServerVersion);
            }
        }

        /// <summary>
        /// Copies a catalogue version into the response shape; newerVersionIncompatible is set only
        /// when a newer version exists but the panels' Windows version is too old for it.
        /// </summary>
        public static LatestVersionDTO CreateLatestVersionDTO(YouviModuleVersionDTO moduleVersion, bool newerVersionIncompatible = false)
        {
            var latestModuleVersion = new LatestVersionDTO();

            latestModuleVersion.Id = moduleVersion.Id;
            latestModuleVersion.YouviModuleId = moduleVersion.YouviModuleId;
            latestModuleVersion.Version = moduleVersion.Version;
            latestModuleVersion.CompatibleYouviVersions = moduleVersion.CompatibleYouviVersions;
            latestModuleVersion.Description = moduleVersion.Description;
            latestModuleVersion.DatePublished = moduleVersion.DatePublished;
            latestModuleVersion.ProductReleaseStatus = moduleVersion.ProductReleaseStatus;
            // A version without a stated minimum gets the required server version, so consumers
            // always see a value.
            latestModuleVersion.MinimumWindowsVersion = moduleVersion.MinimumWindowsVersion ?? RequiredWindowsServerVersion;

            latestModuleVersion.NewerVersionIncompatible = newerVersionIncompatible;

            return latestModuleVersion;
        }

        public static string GetCurrentReleaseStatus(Services.UserSettings.IUserSettingsService userSettingsService)
        {
            if (userSettingsService == null)
                throw new ArgumentNullException(nameof(userSettingsService));

            // The release key is returned in string form for use as the releaseKey query value of
            // the fetch methods.
            var userSettings = userSettingsService.Get();
            return userSettings.ReleaseKey.ToString();
        }

        public static List<YouviModuleDTO> CreateYouviModulesList(List<YouviModuleDTO> modules, string youviVersion, string lowestClientWindowsVersion, BELRINIA.Database.DAL.Interfaces.IExternalModulesProvider externalModulesProvider, GALNOTO.Database.DAL.Interfaces.IPluginDeviceProvider pluginDeviceProvider, bool isArm64 = false)
        {
            try
            {
                var externalModules = externalModulesProvider.GetAll().ToList();
                var pluginsInstalled = pluginDeviceProvider.GetPlugins().ToList();
                var relevantModules = FilterRelevantModules(modules, externalModules, pluginsInstalled);

                // A module counts as installed when FilterRelevantModules kept an entry with its
                // Id. Modules not named ExternallyInstalled_ModuleName are always kept, so they
                // are always marked installed.
                foreach (var module in modules)
                {
                    module.IsInstalled = relevantModules.Any(m => m.Id == module.Id);
                }

                foreach (var module in modules)
                {
                    if (module.Name != Constants.ExternallyInstalled_ModuleName) // customer extension and mobile connection
                    {
                        module.LatestVersion = GetLatestCompatibleYouviVersion(module, youviVersion, lowestClientWindowsVersion, isArm64); // youvi backend modules => get module version compatibility with youvi version + panel client windows version
                        // The version passed on to the next module is the one just chosen, so
                        // module order matters. If module A resolves to 2.3.0 from installed
                        // 2.1.0, module B is then checked against 2.3.0.
                        youviVersion = module.LatestVersion?.Version ?? youviVersion; // update current youvi version to latest compatible version => if next module is compatible with the latest version
                    }
                    else
                    {
                        // The external module version takes precedence, and an installed plugin of
                        // the same name is used only when no external version is found.
                        var externalModule = externalModules.FirstOrDefault(m => m.ApplicationId == module.Name);

                        // new Version throws on a malformed version string; the catch below logs
                        // the error and rethrows it to the caller.
                        var externalModuleVersion = externalModule?.Version != null ? new Version(externalModule.Version) : null;

                        if (externalModuleVersion == null)
                        {
                            var plugin = pluginsInstalled.FirstOrDefault(p => p.Name == module.Name);

                            externalModuleVersion = plugin?.Version;
                        }

                        Version requiredMinimumVersionForModule = externalModuleVersion;                        
                        if (requiredMinimumVersionForModule != null)
                        {
                            module.LatestVersion = GetLatestBridgeAndPluginModulesVersion(module, youviVersion, module.ModuleType, isArm64, requiredMinimumVersionForModule); // bridge and plugin modules => get module version compatibility with youvi version (no compatibility with windows version needed)
                        }
                        else
                        {
                            module.LatestVersion = GetLatestBridgeAndPluginModulesVersion(module, youviVersion, module.ModuleType, isArm64); // bridge and plugin modules => get module version compatibility with youvi version (no compatibility with windows version needed)
                        }

                    }
                }

                return modules;
            }
            catch (Exception e)
            {
                Logger.Error("Error creating youvi modules list", e);
                // Rethrowing keeps the original stack trace, and unlike the fetch helpers this
                // method never returns null.
                throw;
            }
        }

        /// <summary>
        /// Keeps every module whose name differs from ExternallyInstalled_ModuleName; a module with
        /// that name is kept only if an external module ApplicationId or an installed plugin Name
        /// equals it.
        /// </summary>
        private static List<YouviModuleDTO> FilterRelevantModules(List<YouviModuleDTO> modules, List<GALNOTO.MessageBus.Common.Models.ExternalModule.ExternalModuleConfigurationDTO> externalModules, List<PluginInformation> pluginsInstalled)
        {
            return modules.Where(module =>
                module.Name != Constants.ExternallyInstalled_ModuleName ||
                (externalModules.Any(ext => ext.ApplicationId == module.Name) ||
                 pluginsInstalled.Any(plugin => plugin.Name == module.Name))).ToList();
        }

        /// <summary>
        /// Get the latest youvi version that is compatible with the current youvi version (installed version)
        /// </summary>
        private static LatestVersionDTO GetLatestCompatibleYouviVersion(YouviModuleDTO module, string youviVersion, string lowestClientWindowsVersion, bool isArm64 = false)
        {
            // Matching uses Version equality, which also compares component count, so "2.1" does
            // not match "2.1.0".
            var workingYouviVersion = youviVersion;

            // module version matching the currently installed youvi version
            var compatibleModuleVersion = module.YouviModuleVersions
                .Where(version => Version.Parse(version.Version) == Version.Parse(workingYouviVersion))
                .FirstOrDefault();

            // Only versions that have an installer for the target architecture are candidates for
            // an upgrade.
            var latestVersions = isArm64
                ? module.YouviModuleVersions.Where(version => version.HasLinuxArm64Installer).ToList()
                : module.YouviModuleVersions.Where(version => version.HasLinuxInstaller).ToList();

            // Takes the last candidate in catalogue list order rather than the highest number, so
            // the result depends on how the service orders the versions.
            var comparingVersion = latestVersions.LastOrDefault() ?? compatibleModuleVersion;
            // If no version matches the installed one and none has an installer,
            // compatibleModuleVersion is null here as well, and no latest version is returned.
            if (comparingVersion == null || comparingVersion.MinimumWindowsVersion == null)
            {
                return compatibleModuleVersion == null ? null : CreateLatestVersionDTO(compatibleModuleVersion);
            }

            // Example: installed 2.1.0 and candidate 2.3.0 with minimum Windows 10.0.20348. A
            // lowest panel version of 10.0.17763 falls short, so the 2.1.0 entry is returned
            // flagged incompatible, while 10.0.20348 or higher returns 2.3.0.
            var newestYouviVersionIsNewer = Version.Parse(comparingVersion.Version) > Version.Parse(workingYouviVersion);
            if (newestYouviVersionIsNewer == true)
            {
                var lowestYouviVersionHasValidWindowsVersion =
                    Version.Parse(lowestClientWindowsVersion) >= Version.Parse(comparingVersion.MinimumWindowsVersion);

                if (lowestYouviVersionHasValidWindowsVersion == true)
                {
                    Logger.Info($"found newer youvi version {comparingVersion.Version} for module {module.Name} with newer Windows version {comparingVersion.MinimumWindowsVersion} than currently installed Windows version {lowestClientWindowsVersion}");
                    return CreateLatestVersionDTO(comparingVersion);
                }

                Logger.Info($"found newer youvi version {comparingVersion.Version} for module {module.Name} with not allowed Windows version {comparingVersion.MinimumWindowsVersion} than currently installed Windows version {lowestClientWindowsVersion}");
                return compatibleModuleVersion == null ? null : CreateLatestVersionDTO(compatibleModuleVersion, true);
            }

            // When the candidate is older than the installed version, the candidate is still
            // returned.
            var compatibleYouviVersionIsNewer = Version.Parse(workingYouviVersion) > Version.Parse(comparingVersion.Version);
            if (compatibleYouviVersionIsNewer == true)
            {
                return CreateLatestVersionDTO(comparingVersion);
            }

            // Reached only when the candidate's version equals the installed version.
            return CreateLatestVersionDTO(compatibleModuleVersion);
        }

        /// <summary>
        /// Used for bridge and plugin modules, which need no Windows check. requiredMinimumVersion
        /// is the version that is currently installed externally, or null.
        /// </summary>
        private static LatestVersionDTO GetLatestBridgeAndPluginModulesVersion(YouviModuleDTO module, string youviVersion, EModuleType moduleType, bool isArm64 = false, Version requiredMinimumVersion = null)
        {
            // A version is considered only when its CompatibleYouviVersions contains the youvi
            // version passed in, which may already have been advanced by an earlier module.
            IEnumerable<YouviModuleVersionDTO> moduleVersions = module.YouviModuleVersions
                .Where(doc => doc.CompatibleYouviVersions.Contains(youviVersion));

            switch (moduleType)
            {
                case EModuleType.Plugin:
                    // The installer filter applies only to plugins; bridges and other types keep
                    // every compatible version whatever their installer flags.
                    moduleVersions = moduleVersions.Where(moduleVersion => isArm64 ? moduleVersion.HasLinuxArm64Installer : moduleVersion.HasLinuxInstaller); // get latest compatible module version with correct installer

                    break;
                default:
                    break;
            }

            var newestVersion = moduleVersions.OrderByDescending(version => Version.Parse(version.Version)).FirstOrDefault();

            // module version didnt change => return current version
            if (newestVersion == null)
            {
                // A null result leaves the module with no LatestVersion.
                return null;
            }

            if (requiredMinimumVersion != null)
            {
                // The comparison is strictly greater than. Example: with 1.5.0 installed and
                // compatible versions 1.2.0, 1.5.0 and 2.0.0, only 2.0.0 remains and is returned;
                // if nothing is newer, newestVersion is used.
                var validModuleVersions = moduleVersions.Where(moduleVersion => Version.Parse(moduleVersion.Version) > requiredMinimumVersion); // check if there is min version for module -> now find latest version and take this one
                var latestVersionWithRequiredMinVersion = validModuleVersions.OrderByDescending(version => Version.Parse(version.Version)).FirstOrDefault();

                if (latestVersionWithRequiredMinVersion != null)
                {
                    return CreateLatestVersionDTO(latestVersionWithRequiredMinVersion);
                }
            }

            return CreateLatestVersionDTO(newestVersion);
        }

        private static async Task<string> GetJsonAsync(string url)
        {
            // The client is disposed after each request, so every call sets up its own connection.
            using var httpClient = new HttpClient();

            return await httpClient.GetStringAsync(url);
        }

        /// <summary>
        /// True for exactly two module names, compared with ordinal string equality.
        /// </summary>
        public static bool IsExcludedModule(string moduleName)
        {
            return (moduleName == Constants.TaldaLorCommander_ModuleName || moduleName == Constants.TaldaLorNetTools_ModuleName);
        }
    }
}
