/*
 * Gives one plugin access to host services by forwarding each call to an IPluginsService. For
 * calls that are scoped to a plugin, it adds the plugin's own id. The id and the service are fixed
 * at construction, so an instance always acts for a single plugin. City name, language, REST port
 * and device removal are passed on without the id.
 */
using OAuthGrantTypeCodeParameters = GALNOTO.MessageBus.Common.Models.Plugins.OAuthGrantTypeCodeParameters;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GALNOTO.SDK.DevicePlugins.Connector.Services;
using GALNOTO.SDK.DevicePlugins.Devices;

namespace GALNOTO.SDK.DevicePlugins.Connector
{
    internal class GalnotoOperations : IGalnotoOperations
    {
        private readonly IPluginsService pluginsService;
        /// <summary>
        /// Fixed for the lifetime of the instance and added to each plugin-scoped call below, so
        /// callers never supply it.
        /// </summary>
        private readonly Guid pluginId;

        /// <summary>
        /// Neither argument is checked for null, so a null service only fails when the first call
        /// is forwarded.
        /// </summary>
        internal GalnotoOperations(Guid pluginId, IPluginsService pluginsService)
        {
            this.pluginId = pluginId;
            this.pluginsService = pluginsService;
        }

        public async Task<string> GetConfiguredCityName()
        {
            return await pluginsService.GetConfiguredCityName();
        }

        /// <summary>
        /// The caller picks T, and only pluginId is added before the call is passed on.
        /// </summary>
        public async Task<T> GetConnectionParameters<T>() where T : class
        {
            return await pluginsService.GetConnectionParameters<T>(pluginId);
        }

        public async Task<string> GetActiveGALNOTOLanguage()
        {
            return await pluginsService.GetConfiguredLanguage();
        }

        public int GALNOTORestPort
        {
            get
            {
                // Read afresh on each access from the service's YOUVIRestPort property, with no
                // caching here.
                return pluginsService.YOUVIRestPort;                
            }
        }

        public async Task GenerateNewAccessToken(OAuthGrantTypeCodeParameters OAuthInformation)
        {
            await pluginsService.GenerateNewAccessToken(OAuthInformation, pluginId);
        }

        public async Task UpdateDeviceConfiguration(Guid deviceId, DeviceConfiguration deviceConfiguration)
        {
            await pluginsService.UpdateDeviceConfiguration(deviceId, pluginId, deviceConfiguration);
        }

        /// <summary>
        /// Create a new device configuration. 
        /// </summary>
        /// <returns>The created device</returns>        
        public async Task<SmartHomeDevice> CreateDeviceConfiguration(DeviceConfiguration deviceConfiguration)
        {
            return await pluginsService.CreateDeviceConfiguration(pluginId, deviceConfiguration);            
        }

        /// <summary>
        /// Remove the device from GALNOTO
        /// </summary>
        public async Task RemoveDeviceFromGALNOTO(Guid deviceId)
        {
            // Unlike the other device calls, no plugin id is passed along here.
            await pluginsService.RemoveDeviceFromYOUVI(deviceId);
        }

        /// <summary>
        /// Get the devices for this plugin
        /// </summary>
        public ICollection<SmartHomeDevice> GetPluginDevices()
        {
            // Synchronous, unlike the other device queries; the service's collection is returned
            // as is.
            return pluginsService.GetPluginSmartHomeDevices(pluginId);
        }

        public async Task<string> GetDeviceBuildingPartId(Guid deviceId)
        {
            return await pluginsService.GetDeviceBuildingPartId(deviceId, pluginId);
        }

        public async Task<bool> MoveDeviceToBuildingPart(Guid deviceId, string sourceRoom, string destinationRoom)
        {
            // The service's boolean result is returned unchanged.
            return await pluginsService.MoveDeviceToBuildingPart(deviceId, sourceRoom, destinationRoom, pluginId);
        }
    }
}
