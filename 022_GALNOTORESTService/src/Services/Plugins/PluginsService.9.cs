/*
 * Links licensing to plugin devices and carries REST discovery requests to plugins over the plugin
 * web socket. One path finds the plugin for a license and enables its devices. Each discovery path
 * wraps the request in a request message and event args, then awaits the shared socket service. A
 * missing reply becomes a response that carries error text, not an exception.
 */
using Newtonsoft.Json;
using TaldaLor.Common.Tasks;
using TaldaLor.Common.Utils;
using TaldaLor.Crypto.Common.Models;
using TaldaLor.LicenseManager;
using System;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Threading.Tasks;
using GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins;
using GALNOTO.MessageBus.Common.Models.Plugins;
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices;
using GALNOTO.REST.Service.Models;

namespace GALNOTO.REST.Service.Services.Plugins
{
    public partial class PluginsService : IPluginsService
    {
        /// <summary>
        /// Finds the plugin from the license's product key, then enables its devices one at a time.
        /// A plugin with no devices enables nothing.
        /// </summary>
        public async Task EnableLimitedPlugins(LicenseService.LicenseModel licenseModel)
        {
            Logger.Info($"{nameof(EnableLimitedPlugins)}");

            // The plugin's Id is what ties the license to the devices listed in the loop below.
            PluginDTO plugin = await GetPluginByLicense(licenseModel.ProductKey); 

            foreach (PluginDevice device in GetPluginDevices(plugin.Id))
            {
                // Each device is logged before it is enabled, so the log shows which device was
                // being handled if enabling fails.
                Logger.Info($"{nameof(EnableLimitedPlugins)}, Enable Device: {device.Name} ({device.Id})");
                PluginDevicesManager.EnableDevice(device);
            }
        }

        public async Task<DiscoveryPluginDevicesResponse> DiscoveryPluginDevices(DiscoveryPluginDevicesRequest request)
        {
            DiscoveryPluginDevicesResponseMessage responseMessage = await PluginWebSocketServiceNew.SocketService.DiscoverPluginDevices(new PluginWebSocketEventArgs(new DiscoveryPluginDevicesRequestMessage(request)));
            // A null reply does not throw here. The caller gets a response built from the error
            // text, and that text is also logged as a warning.
            if (responseMessage == null)
            {
                string errorString = $"{nameof(DiscoveryPluginDevices)}, No response! 3 retries, 30s waiting or no response from the plugin";
                Logger.Warn(errorString);
                return new DiscoveryPluginDevicesResponse(errorString);
            }

            // On success, the payload the plugin sent is passed straight back to the caller.
            return responseMessage.Payload;
        }

        public async Task<DiscoverySoundTracksResponse> GetSoundTracks(DiscoverySoundTracksRequest request)
        {
            // Follows the device-discovery steps (wrap, await, null check) but for sound tracks.
            DiscoverySoundTracksResponseMessage responseMessage = await PluginWebSocketServiceNew.SocketService.DiscoverySoundTracks(new PluginWebSocketEventArgs(new DiscoverySoundTracksRequestMessage(request)));
            if (responseMessage == null)
            {
                string errorString = $"{nameof(GetSoundTracks)}, No response! 3 retries, 30s waiting or no response from the plugin";
                Logger.Warn(errorString);
                return new DiscoverySoundTracksResponse(errorString);
            }
            return responseMessage.Payload;
        }

        public async Task<DiscoverySoundPlayListResponse> GetSoundPlayList(DiscoverySoundPlayListRequest request)
        {
            // Follows the same steps for play lists and returns either the plugin's payload or an
            // error response.
            DiscoverySoundPlayListResponseMessage responseMessage = await PluginWebSocketServiceNew.SocketService.DiscoverySoundPlayList(new PluginWebSocketEventArgs(new DiscoverySoundPlayListRequestMessage(request)));
            if (responseMessage == null)
            {
                string errorString = $"{nameof(GetSoundPlayList)}, No response! 3 retries, 30s waiting or no response from the plugin";
                Logger.Warn(errorString);
                return new DiscoverySoundPlayListResponse(errorString);
            }

            return responseMessage.Payload;
        }
    }
}
