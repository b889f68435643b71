/*
 * Unpacks a plugin archive into a folder and turns a plugin description into a web UI module
 * configuration whose start argument opens the plugin's index.html through the local gateway port.
 */
using GALNOTO.REST.Service.Models;
using GALNOTO.MessageBus.Common.Models.Plugins;
using System.Net.Http.Headers;
using GALNOTO.REST.Service.Services.MessageBus;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Models.ExternalModule;

namespace GALNOTO.REST.Service.Services.Plugins
{
    public partial class PluginsService : IPluginsService
    {
        private string UnzipFile(string zipFilePath, string destinationPath)
        {
            // Passing true overwrites files with the same names already in the folder instead of
            // throwing, so reinstalling over an earlier extraction works.
            System.IO.Compression.ZipFile.ExtractToDirectory(zipFilePath, destinationPath, true);
            // The input path is returned unchanged.
            return destinationPath;
        }

        private ExternalModuleConfigurationDTO MapPluginToExternalModule(PluginDTO plugin)
        {
            // The configuration is read again on every call, so the URL uses the current gateway
            // port.
            var galnotoConfiguration = YouviServicesConfigurationManager.Read();
            return new ExternalModuleConfigurationDTO()
            {
                ApplicationId = plugin.Name,
                DatabaseConnection = null,
                ExternalModuleProcessConfiguration = null,
                ExternalModuleType = GALNOTO.MessageBus.Common.Models.ExternalModule.EExternalModuleType.UI,
                ExternalModuleUIConfiguration = new GALNOTO.MessageBus.Common.Models.ExternalModule.ExternalModuleUIConfigurationDTO()
                {
                    ExternalModuleUIType = GALNOTO.MessageBus.Common.Models.ExternalModule.EExternalModuleUIType.Web,
                    StartArguments = $"url=http://localhost:{galnotoConfiguration.GatewayPort}/GalnotoPlugins/{plugin.Name}/index.html?selectedTabName=home"
                },
                IsCreatingDbNeeded = false,
                IsInstalled = true,
                Version = plugin.Version?.ToString(),
            };
        }
    }
}
