using TaldaLor.Common.Utils.CommonLogging;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Threading.Tasks;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Models.Plugins;
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.MessageBus.Common.Models.ServiceManager;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices;
using GALNOTO.Database.DAL.Interfaces;
using System.IO;
using TaldaLor.LicenseManager.LicenseService;
using GALNOTO.REST.Service.Models;
using System.Text.Json.Nodes;
using Microsoft.VisualBasic;
using GALNOTO.REST.Service.Models.DTO.IpRouter;
using TaldaLor.API.Model;
using Microsoft.IdentityModel.Tokens;
using TaldaLor.LicenseManager.Hardware;

namespace GALNOTO.REST.Service.Services.Plugins
{
    public partial class PluginsService : IPluginsService
    {
        static PluginsService()
        {
            LogManager = TaldaLor.Common.Utils.CommonLogging.LogManager.GetLogger<PluginsService>();
            // Only the first 10 characters of the hardware key are kept; Substring throws if the
            // generated key is shorter than 10.
            Hwdiskdriveid = HardwareKeyGenerator.GenerateHardwareKey().Substring(0, 10);
            CorePlugins = new() {
                  { "KNXPanelAndProjectImporter", Guid.Parse("8d793e44-650d-4b26-945f-356f2f997caa") }
            };
        }

        #region Methods
        /// <summary>
        /// Never throws and never returns null: an unknown plugin, a missing license file,
        /// unreadable JSON or any I/O error all yield an empty list.
        /// </summary>
        public List<ThirdPartyLicenseInfo> GetPluginThirdPartyLicenses(Guid pluginId)
        {
            try
            {
                // If several plugins share the same Id, only the first one returned by the
                // provider is used.
                var pluginInfo = pluginDeviceProvider.GetPlugins().FirstOrDefault(p => p.PluginId == pluginId);
                if (pluginInfo == null)
                {
                    LogManager.Warn($"[PluginsService -> GetPluginThirdPartyLicenses] Plugin {pluginId} not found");
                    return new List<ThirdPartyLicenseInfo>();
                }

                var pluginFolder = Path.Combine(pluginPath, pluginInfo.Name);
                // The license file is expected at <pluginPath>/<plugin
                // name>/documentation/license.json, so the folder is found by the plugin name, not
                // its Id.
                var licenseFilePath = Path.Combine(pluginFolder, "documentation", "license.json");

                if (!System.IO.File.Exists(licenseFilePath))
                {
                    LogManager.Info($"[PluginsService -> GetPluginThirdPartyLicenses] No license file found for plugin {pluginInfo.Name}");
                    return new List<ThirdPartyLicenseInfo>();
                }

                string content = System.IO.File.ReadAllText(licenseFilePath);
                var options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };
                // Matching is case-insensitive, so "name" and "Name" in the file map to the same
                // property; a JSON null deserializes to null and is replaced below.
                var licenses = JsonSerializer.Deserialize<List<ThirdPartyLicenseInfo>>(content, options);

                return licenses ?? new List<ThirdPartyLicenseInfo>();
            }
            catch (Exception ex)
            {
                LogManager.Error($"[PluginsService -> GetPluginThirdPartyLicenses] Error reading license file", ex);
                return new List<ThirdPartyLicenseInfo>();
            }
        }
        private async Task InitializePluginCommunication()
        {
            await InitializeInstalledPlugins();
        }

#if OTHER_VERSION // CapiMigrationController and RemoveAllPluginDevices are declared nowhere; nothing calls this
        private async Task InitializePluginCommunicationTest()
        {
            // When the migration lock's current Id is 0, plugin devices are only removed:
            // installed plugins are not initialized and no panel devices are created.
            if (CapiMigrationController.MigrationSectionLock.Current.Id == 0)
            {
                await RemoveAllPluginDevices();
            }
            else
            {
                // Devices are removed before plugins are initialized and panel devices created, so
                // the new panel devices are not cleared by the removal.
                await RemoveAllPluginDevices();
                await InitializeInstalledPlugins();
                await AutomaticallyCreatePanelDevices();
            }
        }

#endif

        private void SubscribeGetPluginsResponse(EventHandler<GetPluginsResponseMessage> handler)
        {
            // Every handler added here must be removed with UnsubscribeGetPluginsResponse, or it
            // keeps receiving responses and stays referenced by pluginCommunication.
            pluginCommunication.GetPluginsResponseMessageReceived += handler;
        }

        private void UnsubscribeGetPluginsResponse(EventHandler<GetPluginsResponseMessage> handler)
        {
            pluginCommunication.GetPluginsResponseMessageReceived -= handler;
        }
        #endregion
    }
}
