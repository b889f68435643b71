/*
 * Sends plugin device, disconnect and discovery sound playlist requests to the controller over
 * YouviSocket and returns the controller's reply payload. Each call wraps its request in a message
 * and waits through TaskExtension.Run for a response whose MessageId matches the request. A null
 * result is turned into a failure response carrying a message. Device creation first checks the
 * plugin license, then registers the created device with deviceService. A new plugin license
 * disables every existing device of the matching plugin.
 */
using Newtonsoft.Json.Linq;
using TaldaLor.Common.Tasks;
using TaldaLor.LicenseManager;
using GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins;
using GALNOTO.MessageBus.Common.Models.Plugins;
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices;

namespace GALNOTO.REST.Service.Services.Plugins
{
    public partial class PluginsService : IPluginsService
    {
        public async Task<CreatePluginDeviceResponse> CreatePluginAsync(CreatePluginDeviceRequest deviceCreationSettings)
        {
            CreatePluginDeviceRequestMessage req = new(deviceCreationSettings);
            Logger.Info($"Create plugin device [ {deviceCreationSettings.DeviceProperties[qs.fhl(662)]} ] [ pluginId:{deviceCreationSettings.PluginId}");
            // Only a reply with the request's MessageId is accepted, so replies meant for other
            // concurrent requests are ignored; null means no matching reply came back.
            var res = await TaskExtension.Run(() => YouviSocket.SendToCtl(req), h => YouviSocket.SendToCtl<CreatePluginDeviceResponseMessage>(h), msg => msg?.MessageId == req.MessageId, h => YouviSocket.SendToCtl<CreatePluginDeviceResponseMessage>(h));
            if (res is null)
            {
                string message = qs.fhl(640);
                Logger.Warn(message);
                return new(message);
            }
            return res.Payload;
        }
        public async Task<CreatePluginDeviceResponse> CreateDeviceAsync(CreatePluginDeviceRequest request)
        {
            // An invalid license returns a failure response before anything is sent to the plugin.
            bool isLicenseValid = await IsPluginLicenseValid(request.PluginId);
            if (!isLicenseValid)
                return new(qs.fhl(3428));
            // The new id is set on the request before it is handed to both CreateDeviceInPlugin
            // and CreateConcretePluginDevice.
            request.DeviceId = Guid.NewGuid();
            CreatePluginDeviceResponse createPluginDeviceResponse = await this.CreateDeviceInPlugin(request);
            // A device is added locally only when the plugin reports success; a failed response is
            // returned unchanged.
            if (createPluginDeviceResponse.IsSuccess)
            {
                var concretePluginDevice = this.CreateConcretePluginDevice(createPluginDeviceResponse.CreatedDevice, request);
                await this.deviceService.AddDevice(concretePluginDevice);
            }
            return createPluginDeviceResponse;
        }

        public async Task OnNewPluginOpenAsync(LicenseService.LicenseModel licenseModel)
        {
            Logger.Info(qs.fhl(3409));
            var pluginDTO = await this.GetPluginByLicense(licenseModel.ProductKey);
            // The plugin is found by the license's product key, and each of its devices is passed
            // to DisableDevice.
            foreach (var plugInDevice in this.GetPluginDevices(pluginDTO.Id))
            {
                Logger.Info($"Try to disable device: [ {plugInDevice.Name} ] [{plugInDevice.Id}");
                this.deviceService.DisableDevice(plugInDevice);
            }
        }

        public async Task<DisconnectPluginResponse> DisconnectPluginAsync(DisconnectPluginRequest request)
        {
            DisconnectPluginRequestMessage disconnectPluginRequestMessage = new DisconnectPluginRequestMessage(request);
            DisconnectPluginResponseMessage? msg = await TaskExtension.Run(() => YouviSocket.SendToCtl(disconnectPluginRequestMessage), h => YouviSocket.SendToCtl<DisconnectPluginResponseMessage>(h), chg => chg?.MessageId == disconnectPluginRequestMessage.MessageId, h => YouviSocket.SendToCtl<DisconnectPluginResponseMessage>(h));
            if (msg is null)
            {
                return new(qs.fhl(3346));
            }
            else
            {
                if (msg.Payload.IsSuccess)
                {
                    // Connection data is removed only on success, so it stays in place after a
                    // failed disconnect.
                    pluginConnectionService.RemovePluginConnectionData(request.PluginId);
                }
            }
            return msg.Payload;
        }

        public async Task<DiscoverySoundPlayListResponse> GetDiscoverySoundPlayList(DiscoverySoundPlayListRequest request)
        {
            // Copying the property into a local means the null check and the later sends use the
            // same socket instance.
            Models.YOUVISocket ys = YouviSocket;
            if (ys is null)
                return new DiscoverySoundPlayListResponse(default(JArray), qs.fhl(3323));
            DiscoverySoundPlayListRequestMessage msg = new(request);
            var res = await TaskExtension.Run(() => ys.SendToCtl(msg), h => ys.SendToCtl<DiscoverySoundPlayListResponseMessage>(h), m => msg.MessageId == m?.MessageId, h => ys.SendToCtl<DiscoverySoundPlayListResponseMessage>(h));
            // No reply gives the same failure text as a missing socket, with a null playlist.
            return res is not null ? res.Payload : new DiscoverySoundPlayListResponse(null, qs.fhl(3323));
        }
    }
}
