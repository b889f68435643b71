using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.LicenseManager.LicenseService;
using GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins;
using GALNOTO.MessageBus.Common.Models.Plugins;
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices;
using GALNOTO.REST.Service.Services.License;
using GALNOTO.REST.Service.Services.Project;
using GALNOTO.REST.Service.Services.SmartHomeDevices;
using GALNOTO.Database.DAL.Interfaces;

namespace GALNOTO.REST.Service.Services.Plugins
{
    public partial class PluginsService : IPluginsService
    {
        private void PluginCommunication_RemoveYOUVIDeviceRequestReceived(object sender, RemoveYOUVIDeviceConfigurationReqMessage e)
        {
            logger.Info($"Remove device {e.Payload.DeviceId}");

            smartHomeDevicesService.RemoveDevice(e.Payload.DeviceId);
        }

        private void PluginCommunication_CreateYOUVIDeviceConfigurationRequestReceived(object sender, CreateYOUVIDeviceConfigurationReqMessage e)
        {
            logger.Info($"Creates device: {e.Payload.Device.Id} for plugin id: {e.Payload.Request.PluginId}");
            Task.Run(() => smartHomeDevicesService.AddDevice(CreateConcretePluginDevice(e.Payload.Device, e.Payload.Request)));
        }

        private void PluginCommunication_UpdateYOUVIDeviceConfigurationRequestReceived(object sender, UpdateYOUVIDeviceConfigurationRequestMessage e)
        {
            logger.Info($"Updaten device {e.Payload.DeviceId} for plugin id: {e.Payload.PluginId}");
            try
            {
                var request = new UpdatePluginDeviceRequest { DeviceId = e.Payload.DeviceId, PluginId = e.Payload.PluginId, DeviceProperties = e.Payload.DeviceConfiguration };

                PluginDevice device = (PluginDevice)projectsService.Current.SmartHomeDevices[e.Payload.DeviceId];
                device.Name = request.DeviceProperties["name"].ToString();
                device.DeviceConfiguration = Newtonsoft.Json.JsonConvert.SerializeObject(request);

                 smartHomeDevicesService.UpdateDevice(device.Id, device);
            }
            catch (Exception ex)
            {
                logger.Error("Error occured during update an device", ex);
            }
        }

        public async Task<RemovePluginDeviceResponse> RemovePluginDevice(RemovePluginDeviceRequest request)
        {
            logger.SetMethodName("RemovePluginDevice");

            var response = await Request<RemovePluginDeviceResponseMessage>(new RemovePluginDeviceRequestMessage(request),
                h => pluginCommunication.RemoveDeviceResponseMessageReceived += h,
                h => pluginCommunication.RemoveDeviceResponseMessageReceived -= h);
            if (response is null)
            {
                return new RemovePluginDeviceResponse("No response from plugin");
            }
            // As RemoveDeviceInPlugin of another build (PluginsService.RestartAndToken): the device leaves the smart home only
            // after the plugin reports success.
            if (response.Payload.IsSuccess)
            {
                smartHomeDevicesService.RemoveDevice(request.DeviceId);
            }
            return response.Payload;
        }

        public IEnumerable<PluginDeviceConfiguration> DevicesConfigurations()
        {
            return pluginDeviceProvider.GetDeviceConfigurations();
        }

        public string GetLicenseProductKey(PluginDTO plugin)
        {
            string licenseProductKey;
            logger.Debug("Entering method...");

            licenseProductKey = "Plugin_" + plugin.Name;

            if (licenseProductKey.Length > 18)
            {
                licenseProductKey = licenseProductKey.Substring(0, 18);
            }
            else
            {
                while (licenseProductKey.Length != 18)
                {
                    licenseProductKey = licenseProductKey + "_";
                }
            }

            logger.Debug("Exit Method");
            return licenseProductKey;
        }

        public IEnumerable<PluginDevice> GetPluginDevices(Guid pluginId)
        {
            var deviceConfigs = DevicesConfigurations().Where(x => x.PluginId == pluginId);
            return this.projectsService.Projects.SelectMany(x => x.SmartHomeDevices.Values.OfType<PluginDevice>()).Where(x => deviceConfigs.Any(d => d.DeviceId == x.Id));
        }

        public PluginDeviceConfiguration GetPluginDeviceConfiguration(Guid deviceId)
        {
            var device = this.projectsService.Current.SmartHomeDevices.Values.OfType<PluginDevice>().First(x => x.Id == deviceId);
            return this.pluginDeviceProvider.GetDeviceConfiguration(device);
        }

        private void ActivateLicense(PluginDTO plugin)
        {
            if (!plugin.IsDebug)
            {
                logger.Info("Licensing plugin: " + plugin.Name + " if not already licensed");
                licenseService.GetLicense(GetLicenseProductKey(plugin), licensePublicKey);
            }
        }

        private bool IsPluginLicense(LicenseModel license)
        {
            return license.ProductKey.Contains("Plugin_");
        }

#if OTHER_VERSION // licence tokens as JWT of another build (GetPublicKey, LicenseModel.Error, GetPluginById declared nowhere), and helpers only the left-out pieces call; the licence check built is IsValidLicense of PluginsService.Initialization
        private async Task EnableDevices(LicenseModel license)
        {
            logger.SetMethodName("EnableDevices");

            PluginDeviceConfiguration pluginConfig = JWT.JsonSerializer.Deserialize<PluginDeviceConfiguration>(new JwtBuilder()
                               .WithAlgorithm(new RS512Algorithm(licenseService.GetPublicKey(licensePublicKey)))
                               .Decode(license.Error));

            var plugin = GetPluginById(pluginConfig.PluginId)
                .ContinueWith(task =>
                    {
                        IEnumerable<PluginDevice> devices = GetPluginDevices(pluginConfig.PluginId);

                        logger.Debug("Found " + devices.Count() + " devices for plugin " + pluginConfig.PluginId);
                        foreach (PluginDevice device in devices)
                        {
                            logger.Debug("Enable device " + device.Id);
                            device.IsEnabled = true;
                            if (projectsService.Current.SmartHomeDevices.ContainsKey(device.Id))
                            {
                                var config = this.pluginDeviceProvider.GetDeviceConfiguration(device); 
                                smartHomeDevicesService.UpdateDevice(device.Id, pluginConfig.PluginId, config.DeviceProperties);
                            }
                        }
                    }
                , TaskScheduler.FromCurrentSynchronizationContext());

            await plugin;
        }
        private async Task DisableDevices(LicenseModel license)
        {
            logger.SetMethodName("DisableDevices");

            PluginDeviceConfiguration pluginConfig = JWT.JsonSerializer.Deserialize<PluginDeviceConfiguration>(new JwtBuilder()
                              .WithAlgorithm(new RS512Algorithm(licenseService.GetPublicKey(licensePublicKey)))
                              .Decode(license.Error));

            var plugin = GetPluginById(pluginConfig.PluginId)
                .ContinueWith(task =>
                {
                    IEnumerable<PluginDevice> devices = GetPluginDevices(pluginConfig.PluginId);

                    logger.Debug("Found: " + devices.Count() + " devices for plugin " + pluginConfig.PluginId);

                    foreach (PluginDevice device in devices)
                    {
                        logger.Debug("Disable device " + device.Id);
                        device.IsEnabled = false;

                        if (projectsService.Current.SmartHomeDevices.ContainsKey(device.Id))
                        {
                            var config = this.pluginDeviceProvider.GetDeviceConfiguration(device);
                            smartHomeDevicesService.UpdateDevice(device.Id, pluginConfig.PluginId, config.DeviceProperties);
                        }
                    }

                } , TaskScheduler.FromCurrentSynchronizationContext());

            await plugin;
        }
        private async Task<PluginDTO> GetPluginByLicense(string licenseProductKey)
        {
            PluginDTO result = null;
            logger.SetMethodName("GetPluginByLicense");
            logger.Info("getting plugin from license_product_key: " + licenseProductKey);


                string productkey_ = licenseProductKey.Trim();
                if (productkey_.Length < 1) { productkey_ = "Plugin_"; }

                string pluginName = productkey_.Split('_')[1];

                await Task.CompletedTask;
                result = new PluginDTO { Name = pluginName };

            return result;
        }

        private async Task<bool> IsPluginLicenseValid(Guid licenseId)
        {
            bool result = false;
            logger.SetMethodName("IsPluginLicenseValid");

                logger.Debug("Entring method...");
                var license = await this.licenseService.GetLicense(licenseId);
            await Task.CompletedTask;
            result = true;
           

            return result;

        }
#endif
    }
}
