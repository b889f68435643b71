using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using TaldaLor.Common.Tasks;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.Crypto.Common.Models;
using TaldaLor.Crypto.RestClient;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Message.WebSocket;
using GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Models.Plugins;
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;
using GALNOTO.MessageBus.Common.Models.ServiceManager;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices;

namespace GALNOTO.REST.Service.Services.Plugins
{
    /// <summary>
    /// Service to manage plugins
    /// </summary>
    public partial class PluginsService : IPluginsService
    {

#if OTHER_VERSION // NATS client, plugin callbacks with correlation ids and an SHL core service of another build, declared nowhere; UpdatePluginDevice is in PluginsService.Missing
        private async Task RegisterNatsPluginInterfaces()
        {
            RestClientResponse<List<ServiceModel>> checkNatsService = await natsServerClient.Get<List<ServiceModel>>("/GetRegisteredSmartHomeServices");

            // The registration message is sent only when the service list contains this name.
            if (checkNatsService.Body.Find(x => x.ServiceName == "youvi-plugin-rest-interface") != null)
            {
                RestClientResponse<object> message = await natsServerClient.Post<object>("/SendRESTMessage/"
                        , "PLUGIN_RESTService_GET_RegisterSmartHomeService", null, "");
            }
        }

        private async Task<UpdatePluginDeviceResponse> UpdateDeviceInPlugin(UpdatePluginDeviceRequest request)
        {
            UpdatePluginDeviceRequestMessage requestMessage = new UpdatePluginDeviceRequestMessage(request);
            logger.Info($"Update device in plugin {request.PluginId}, device {request.DeviceId}");

            // The handler is subscribed only while this call waits and only accepts the response
            // carrying this request's correlation id. The result is null when nothing matches
            // within PluginResponseTimeout.
            UpdatePluginDeviceResponseMessage? responseMessage = await TaskExtension.Run<UpdatePluginDeviceResponseMessage>(
                () => SendPluginMessage(requestMessage),
                handler => pluginsCallback.UpdatePluginDeviceResponseReceived += handler,
                message => message.CorrelationId == requestMessage.CorrelationId,
                handler => pluginsCallback.UpdatePluginDeviceResponseReceived -= handler,
                null,
                PluginResponseTimeout);

            // A timeout becomes a failure response instead of an exception, so callers always
            // receive a response object.
            if (responseMessage == null)
            {
                string errorMessage = "No response from plugin";
                logger.Warn(errorMessage);
                return new UpdatePluginDeviceResponse(errorMessage);
            }

            return responseMessage.Payload;
        }

        public async Task<UpdatePluginDeviceResponse> UpdateDevice(UpdatePluginDeviceRequest request)
        {
            // The license is checked before any message reaches the plugin. An invalid license
            // returns a failure and stores nothing.
            var isPluginLicenceValid = await IsPluginLicenseValid(request.PluginId);
            if (isPluginLicenceValid)
            {
                UpdatePluginDeviceResponse? response = await UpdateDeviceInPlugin(request);
                if (response.IsSuccess)
                {
                    // The device is stored only after the plugin reports success, using the device
                    // the plugin returned.
                    PluginDevice? shlDevice = CreateConcretePluginDevice(response.UpdatedDevice, request);
                    await shlCoreService.UpdateDevice(((SmartHomeDevice)shlDevice).Id, shlDevice);
                }
                return response;
            }
            return new UpdatePluginDeviceResponse("License not valid");

        }

#endif

        public async Task<String> ExtractManifestFile(IFormFile? pluginFile)
        {
            string filePath = "";
            ManifestDTO manifest = null;

            if (!Directory.Exists(basePluginDirectory))
            {
                Directory.CreateDirectory(basePluginDirectory);
            }
                        
            filePath = Path.Combine(basePluginDirectory, "zipfile.zip");
            var extractPath = Path.Combine(basePluginDirectory, "extractedFile");

            try
            {
                using (var fileStream = File.Create(filePath))
                {
                    await pluginFile.CopyToAsync(fileStream);
                }

                string pluginRootPath = UnzipFile(filePath, extractPath);

                string manifestFilePath = Path.Combine(pluginRootPath, "manifest.json");

                using (StreamReader file = File.OpenText(manifestFilePath))
                {
                    JsonSerializer serializer = new JsonSerializer();
                    manifest = (ManifestDTO)serializer.Deserialize(file, typeof(ManifestDTO));
                }

                // The plugin name comes from the uploaded archive's manifest. It is validated
                // before anything is deleted or copied under the base directory.
                var dirPath = Path.Combine(basePluginDirectory, manifest.Name);

                if (!IsInsideDirectory(basePluginDirectory, dirPath))
                {
                    throw new InvalidDataException($"Invalid plugin name in manifest: {manifest.Name}");
                }

                // An existing folder for the same plugin name is removed first, so no files from
                // an earlier install remain.
                if (Directory.Exists(dirPath))
                {
                    Directory.Delete(dirPath, true);
                }

                Directory.CreateDirectory(dirPath);
                Utility.DirectoryCopy(pluginRootPath, dirPath, true);

                // The path points to the copied manifest inside the plugin folder, not to the
                // temporary extraction.
                return Path.Combine(dirPath, "manifest.json");
            }
            catch (Exception ex)
            {
                logger.Error(ex, ex.Message);
                throw;
            }
            finally
            {
                if (File.Exists(filePath))
                    File.Delete(filePath);
                if (Directory.Exists(extractPath))
                {
                    Directory.Delete(extractPath, true);
                }
            }
        }

        private static bool IsInsideDirectory(string baseDirectory, string path)
        {
            string fullBase = Path.GetFullPath(baseDirectory);
            // The separator is appended so that a sibling such as "/data/plugins2" does not pass
            // the prefix test for "/data/plugins".
            string basePrefix = Path.EndsInDirectorySeparator(fullBase) ? fullBase : fullBase + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path);
            // The resolved path must start with the base plus a separator and be strictly longer,
            // so a name that resolves to the base itself or climbs out of it fails. With base
            // "/data/plugins", the prefix is "/data/plugins/", and the name "../x" resolves to
            // "/data/x", which is rejected.
            return fullPath.StartsWith(basePrefix, StringComparison.Ordinal) && fullPath.Length > basePrefix.Length;
        }
    
    }
}
