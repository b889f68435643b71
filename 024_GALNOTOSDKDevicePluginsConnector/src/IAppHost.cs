using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GALNOTO.SDK.DevicePlugins.Devices;

namespace GALNOTO.SDK.DevicePlugins.Connector
{
    /// <summary>
    /// Representing runnable plugin connector application
    /// </summary>
    interface IAppHost
    {
        /// <summary>
        /// Plugin instances this host runs; each one is connected through Connect.
        /// </summary>
        IEnumerable<YouviPlugin> Plugins { get; }
        /// <summary>
        /// Timeout applied to platform requests; the unit is not stated in this interface.
        /// </summary>
        int RequestTimeout { get; }
        /// <summary>
        /// Adds a device under the given building part and returns the device created from the
        /// configuration.
        /// </summary>
        Task<SmartHomeDevice> AddDeviceAsync(Guid buildingPartId, DeviceConfiguration deviceConfiguration);

        Task UpdateDeviceAsync(Guid buildingPartId, Guid deviceId, DeviceConfiguration deviceConfiguration);

        /// <summary>
        /// Returns the devices that belong to one plugin, selected by its id.
        /// </summary>
        ICollection<SmartHomeDevice> GetDevices(Guid pluginId);

        /// <summary>
        /// Connects the plugin of the given type, identified by an explicit plugin id.
        /// </summary>
        void Connect<TPlugin>(Guid pluginId) where TPlugin : YouviPlugin;

        /// <summary>
        /// Connect plugin instance of specified type.
        /// </summary>
        /// <typeparam name="TPlugin">Type of plugins to connect to message bus and send notifications</typeparam>
        void Connect<TPlugin>() where TPlugin : YouviPlugin;

        /// <summary>
        /// Runs discovery with OAuth code-grant parameters for the plugin identified by
        /// configPluginId.
        /// </summary>
        Task DiscoverAsync(OAuthGrantTypeCodeParameters oAuthParameters, Guid configPluginId);

        Task<string> FetchCityNameAsync();
        Task<string> FetchLocalesAsync();

        /// <summary>
        /// Get plugin current state.
        /// </summary>
        /// <param name="pluginId">Id of searched plugins</param>
        /// <returns>State of given plugin</returns>
        Task<T> GetPluginStateAsync<T>(Guid pluginId);

        /// <summary>
        /// Remove device by DeviceID.
        /// </summary>
        /// <param name="deviceID">Id of Device</param>
        /// <returns></returns>
        Task RemoveDevice(Guid deviceID); 

        /// <summary>
        /// Fetches value of a device capability.
        /// </summary>
        Task<string> FetchValueAsync(Guid deviceId, Guid capabilityId);

        /// <summary>
        /// Tests a connection using the given access and refresh tokens, and reports success as a
        /// bool.
        /// </summary>
        Task<bool> TestConnectionFromCollectionValues(Guid pluginId, string accessToken, string refreshToken, Guid configPluginId);
    }
}
