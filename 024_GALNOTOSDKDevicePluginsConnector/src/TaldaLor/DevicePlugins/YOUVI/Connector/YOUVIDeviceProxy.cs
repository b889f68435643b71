/*
 * Sends device configuration updates and device removals over the message bus held in _mbus,
 * awaiting each request message, and frees a removed device's local resources only once its
 * removal send has completed.
 */
using System;
using System.Threading.Tasks;

using GALNOTO.SDK.DevicePlugins;

using GALNOTO.SDK.DevicePlugins.Connector.Messages;
using GALNOTO.SDK.DevicePlugins.Connector.Operations;

using GALNOTO.SDK.DevicePlugins.Devices;

using TaldaLor.Common;
using TaldaLor.Interfaces;

using Newtonsoft.Json.Linq;

namespace TaldaLor.DevicePlugins.YOUVI.Connector
{
    internal partial class YOUVIDeviceProxy : IDeviceApi, IDisposable
    {
        #region Methods

        // On config updated
       private async Task OnUpdateDeviceConfigurationAsync(DeviceConfiguration newConfig, Guid pluginId, Guid deviceId)
       {
            // JObject.FromObject serializes newConfig into a JSON tree so the request carries the
            // configuration as plain JSON next to the plugin and device ids.
            UpdateDeviceConfigurationRequest request = new UpdateDeviceConfigurationRequest()
            { 
                PluginId = pluginId,
                DeviceId = deviceId,
                DeviceConfiguration = JObject.FromObject(newConfig)
            };

           var requestMessage = new UpdateYOUVIDeviceConfigurationRequestMessage(request);
           // Any exception from the send propagates to the caller.
           await this._mbus.SendAndWaitAsync(requestMessage);
       }

        // On remove device
        private async Task OnRemoveDeviceAsync(Guid deviceId)
            {
                // Removal is identified by the device id alone.
                RemoveDeviceRequest request = new RemoveDeviceRequest()
                {
                    DeviceId = deviceId
                };

            var requestMessage = new RemoveYOUVIDeviceConfiguraitonReqMessage(request);
            // Awaited before FreeRemovedDevice, so if the send throws, cleanup is skipped and the
            // device's local resources stay in place.
            await this._mbus.SendAndWaitAsync(requestMessage);

            // OK -> Free resources and remove device 
                this.FreeRemovedDevice(request);
            }
        #endregion
    }
}
