/*
 * Declares the contract through which plugin code reaches the host: registering plugin types,
 * reading connection parameters, city name, language and REST port, and creating, updating,
 * removing or relocating device configurations. Most members return tasks, so their results arrive
 * asynchronously; the interface itself fixes no order between calls.
 */
using OAuthGrantTypeCodeParameters = GALNOTO.MessageBus.Common.Models.Plugins.OAuthGrantTypeCodeParameters;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GALNOTO.SDK.DevicePlugins.Connector.Operations;
using GALNOTO.SDK.DevicePlugins.Devices;

namespace GALNOTO.SDK.DevicePlugins.Connector.Services
{
    internal interface IPluginsService
    {
        void AddPlugin<T>() where T: YouviPlugin;
        /// <summary>
        /// Overload that also takes a plugin id; the type argument must still derive from
        /// YouviPlugin.
        /// </summary>
        void AddPlugin<T>(Guid pluginId) where T : YouviPlugin;
        IEnumerable<YouviPlugin> Plugins { get; }
        Task<T> GetConnectionParameters<T>(Guid pluginId);
        Task<string> GetConfiguredCityName();
        Task<string> GetConfiguredLanguage();
        int YOUVIRestPort { get; }
        Task GenerateNewAccessToken(OAuthGrantTypeCodeParameters OAuthInformation, Guid pluginId);
        Task UpdateDeviceConfiguration(Guid deviceId, Guid pluginId, DeviceConfiguration deviceConfiguration);
        ICollection<SmartHomeDevice> GetPluginSmartHomeDevices(Guid pluginId);
        Task<SmartHomeDevice> CreateDeviceConfiguration(Guid pluginId, DeviceConfiguration deviceConfiguration);
        Task RemoveDeviceFromYOUVI(Guid deviceId);
        Task<string> GetDeviceBuildingPartId(Guid deviceId, Guid pluginId);
        /// <summary>
        /// Returns a bool outcome, unlike the other device-changing members, which complete without
        /// a result.
        /// </summary>
        Task<bool> MoveDeviceToBuildingPart(Guid deviceId, string sourceRoom, string destinationRoom, Guid pluginId);
    }
}
