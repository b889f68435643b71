/*
 * Plugin contract. Plugins arrive as uploaded zip files for import or upgrade and are removed by a
 * string id. Nine asynchronous operations each take a typed request and return a typed response:
 * device create, update and remove; connect; disconnect; device, sound track and playlist
 * discovery; and authorization. Synchronous members read device configurations, plugin
 * information, installation state and license data. StartPluginService and StopPluginService start
 * and stop the plugin service asynchronously.
 */
using Microsoft.AspNetCore.Http;
using GALNOTO.MessageBus.Common.Models.Plugins;
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;
using GALNOTO.REST.Service.Models;

namespace GALNOTO.REST.Service.Services.Plugins
{
    public interface IPluginsService
    {
        Task<IEnumerable<PluginDTO>> GetPluginDefinitions();
        Task<PluginDTO> ImportPlugin(IFormFile zippedPlugin);
        Task UpgradePlugin(IFormFile zippedPlugin);
        /// <summary>
        /// pluginID is a string here, while InitializePluginDevices and GetPluginThirdPartyLicenses
        /// take a Guid plugin id.
        /// </summary>
        Task RemovePlugin(string pluginID);
        Task<CreatePluginDeviceResponse> CreatePluginDevice(CreatePluginDeviceRequest request);
        Task<UpdatePluginDeviceResponse> UpdatePluginDevice(UpdatePluginDeviceRequest request);
        Task<RemovePluginDeviceResponse> RemovePluginDevice(RemovePluginDeviceRequest request);
        Task<ConnectPluginResponse> ConnectPlugin(ConnectPluginRequest request);
        Task<DisconnectPluginResponse> DisconnectPlugin(DisconnectPluginRequest request);
        IEnumerable<PluginDeviceConfiguration> DevicesConfigurations();
        IEnumerable<PluginInformation> LoadPluginsInformation();
        bool IsPluginInstalled(string pluginName);
        /// <summary>
        /// The return is nullable, so callers must handle a plugin without a license product key.
        /// </summary>
        string? GetLicenseProductKey(PluginDTO plugin);
        PluginDeviceConfiguration GetPluginDeviceConfiguration(Guid deviceId);
        Task<DiscoveryPluginDevicesResponse> DiscoveryDevices(DiscoveryPluginDevicesRequest request);
        Task AutomaticallyCreatePanelDevices();
        Task InitializePluginDevices(Guid pluginId);
        Task<DiscoverySoundTracksResponse> DiscoverySoundTracks(DiscoverySoundTracksRequest request);
        Task<DiscoverySoundPlayListResponse> DiscoverSoundPlayList(DiscoverySoundPlayListRequest request);
        Task<AuthorizationPluginResponse> AuthorizePlugin(AuthorizationPluginRequest request);
        /// <summary>
        /// Exchanges an authorization code using the grant-type parameters; the nullable TokenDTO
        /// result must be checked before use.
        /// </summary>
        Task<TokenDTO?> RequestingAccessToken(string code, OAuthGrantTypeCodeParameters oAuthInfo);
        List<ThirdPartyLicenseInfo> GetPluginThirdPartyLicenses(Guid pluginId);
        Task StartPluginService();
        Task StopPluginService();
    }
}
