/*
 * Adapts the plugin-facing operations interface onto RequestOperations, binding each
 * plugin-specific call to the plugin id given at construction. Each member forwards to one
 * RequestOperations method, awaiting the asynchronous ones. The city name and active language
 * calls send no plugin id, and GetPluginDevices returns synchronously. YOUVIRestPort reads the
 * RequestOperations value on every access.
 */
namespace GALNOTO.SDK.DevicePlugins.Connector
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using GALNOTO.SDK.DevicePlugins;
    using GALNOTO.SDK.DevicePlugins.Devices;

    /// <summary>
    /// Concrete implementation of <see cref="YOUVI.SDK.DevicePlugins.IYouviOperations"/> provided to the plugin at runtime.
    /// </summary>
    internal class YouviOperations : IYouviOperations
    {
        private readonly RequestOperations _requestOperations;
        private readonly Guid _pluginId;

        /// <summary>
        /// Both values are fixed for the object's life; a null requestOperations is stored as given
        /// and surfaces as NullReferenceException on the first member call.
        /// </summary>
        internal YouviOperations(Guid pluginId, RequestOperations requestOperations)
        {
            _pluginId = pluginId;
            _requestOperations = requestOperations;
        }

        /// <inheritdoc/>
        public async Task<string> GetConfiguredCityName()
        {
            return await _requestOperations.SendGetConfiguredCityNameRequest();
        }

        /// <inheritdoc/>
        public async Task<T> GetConnectionParameters<T>()
        {
            return await _requestOperations.SendGetConnectionParametersRequest<T>(_pluginId);
        }

        /// <inheritdoc/>
        public async Task<string> GetActiveYOUVILanguage()
        {
            return await _requestOperations.SendGetActiveYOUVILanguageRequest();
        }

        /// <inheritdoc/>
        public int YOUVIRestPort => _requestOperations.YOUVIRestPort;

        /// <inheritdoc/>
        public async Task GenerateNewAccessToken(OAuthGrantTypeCodeParameters codeParameters)
        {
            await _requestOperations.SendGenerateNewAccessTokenRequest(codeParameters, _pluginId);
        }

        /// <inheritdoc/>
        public async Task UpdateDeviceConfiguration(Guid deviceId, DeviceConfiguration deviceConfigurationData)
        {
            await _requestOperations.SendUpdateDeviceConfigurationRequest(deviceId, _pluginId, deviceConfigurationData);
        }

        /// <inheritdoc/>
        public async Task<SmartHomeDevice> CreateDeviceConfiguration(DeviceConfiguration deviceConfiguration)
        {
            // Creation maps to RequestOperations.SendUpdateDeviceRequest, which pushes a
            // CreateSmartHomeDeviceConfigureRequestMessage via the discovery request.
            return await _requestOperations.SendUpdateDeviceRequest(_pluginId, deviceConfiguration);
        }

        /// <inheritdoc/>
        public async Task RemoveDeviceFromYOUVI(Guid deviceId)
        {
            // Removal maps to SendDiscoveryDevicesRequest; only the device id is sent, with no
            // plugin id.
            await _requestOperations.SendDiscoveryDevicesRequest(deviceId);
        }

        /// <inheritdoc/>
        public ICollection<SmartHomeDevice> GetPluginDevices()
        {
            return _requestOperations.GetPluginDevices(_pluginId);
        }

        /// <inheritdoc/>
        public async Task<string> GetDeviceBuildingPartId(Guid deviceId)
        {
            return await _requestOperations.SendGetDeviceBuildingPartIdRequest(deviceId, _pluginId);
        }

        /// <inheritdoc/>
        public async Task<bool> MoveDeviceToBuildingPart(Guid deviceId, string newBuildingPartId, string buildingPartModelId)
        {
            // Both building part strings pass through unchanged along with the bound plugin id.
            return await _requestOperations.SendMoveDeviceToBuildingPartRequest(deviceId, newBuildingPartId, buildingPartModelId, _pluginId);
        }
    }
}
