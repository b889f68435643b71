/*
 * Holds one instance of each request operation and exposes them as Send methods for
 * YouviOperations. The instances live in readonly fields, so repeated calls reuse them and each
 * call overwrites that instance's RequestID and MessageHandler. Most methods forward arguments,
 * reordering them to fit each request's signature. SendGetConnectionParametersRequest adds a
 * second deserialization step to produce a typed result, and YOUVIRestPort is plain state exposed
 * to YouviOperations.
 */
namespace GALNOTO.SDK.DevicePlugins.Connector
{
    using Newtonsoft.Json;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using GALNOTO.MessageBus.Common.Messages.Messages;
    using GALNOTO.SDK.DevicePlugins.Connector.Messages;
    using GALNOTO.SDK.DevicePlugins.Connector.Operations;
    using GALNOTO.SDK.DevicePlugins.Devices;

    internal class RequestOperations
    {
        /// <summary>
        /// This one instance serves device creation, device removal and GetPluginDevices.
        /// </summary>
        private readonly DiscoveryDevicesRequest _discoveryDevicesRequest = new DiscoveryDevicesRequest();
        private readonly FetchDeviceStateRequest _fetchDeviceStateRequest = new FetchDeviceStateRequest();
        private readonly FetchDeviceHistoryRequest _fetchDeviceHistoryRequest = new FetchDeviceHistoryRequest();
        private readonly FetchDeviceHistoryServerDataRequest _fetchDeviceHistoryServerDataRequest = new FetchDeviceHistoryServerDataRequest();
        private readonly GenerateNewAccessTokenRequest _generateNewAccessTokenRequest = new GenerateNewAccessTokenRequest();
        private readonly UpdateDeviceConfigurationRequest _updateDeviceConfigurationRequest = new UpdateDeviceConfigurationRequest();
        private readonly GetConfiguredCityNameRequest _getConfiguredCityNameRequest = new GetConfiguredCityNameRequest();
        private readonly GetConnectionParametersRequest _getConnectionParametersRequest = new GetConnectionParametersRequest();
        private readonly GetActiveYOUVILanguageRequest _getActiveYouviLanguageRequest = new GetActiveYOUVILanguageRequest();
        private readonly GetDeviceBuildingPartIdRequest _getDeviceBuildingPartIdRequest = new GetDeviceBuildingPartIdRequest();
        private readonly MoveDeviceToBuildingPartRequest _moveDeviceToBuildingPartRequest = new MoveDeviceToBuildingPartRequest();

        internal int YOUVIRestPort { get; set; }

        /// <summary>
        /// pluginId comes first here but second in the request call, and the DeviceConfiguration
        /// argument selects the creating overload rather than the Guid one.
        /// </summary>
        internal Task<GALNOTO.SDK.DevicePlugins.Devices.SmartHomeDevice> SendUpdateDeviceRequest(System.Guid pluginId, DeviceConfiguration deviceConfigurationData)
        {
            return _discoveryDevicesRequest.SendUpdateDeviceRequest(deviceConfigurationData, pluginId);
        }

        internal async Task<T> SendGetConnectionParametersRequest<T>(System.Guid pluginId)
        {
            var connectionParameters = await _getConnectionParametersRequest.SendUpdateDeviceRequest(pluginId);

            // A null result short-circuits to default(T), e.g. null for a class or 0 for int.
            if (connectionParameters == null)
            {
                return default;
            }

            // The value is rendered to text with ToString and then mapped onto T by Json.NET; text
            // that does not fit T makes Json.NET throw.
            var actualObject = JsonConvert.DeserializeObject<T>(connectionParameters.ToString());

            return actualObject;
        }

        internal Task SendGenerateNewAccessTokenRequest(OAuthGrantTypeCodeParameters codeParameters, System.Guid pluginId)
        {
            return _generateNewAccessTokenRequest.SendUpdateDeviceRequest(codeParameters, pluginId);
        }

        internal Task SendUpdateDeviceConfigurationRequest(System.Guid smarthomeDeviceId, System.Guid pluginId, DeviceConfiguration deviceConfigurationData)
        {
            // Reordered to smarthomeDeviceId, configuration, pluginId to match the request's
            // signature.
            return _updateDeviceConfigurationRequest.SendUpdateDeviceRequest(smarthomeDeviceId, deviceConfigurationData, pluginId);
        }

        /// <summary>
        /// Routes device removal through the discovery request's Guid overload, which pushes a
        /// DiscoveryDevicesRequestMessage for that id.
        /// </summary>
        internal Task SendDiscoveryDevicesRequest(System.Guid deviceToDelete)
        {
            return _discoveryDevicesRequest.SendUpdateDeviceRequest(deviceToDelete);
        }

        internal async Task<string> SendGetActiveYOUVILanguageRequest()
        {
            return await _getActiveYouviLanguageRequest.SendUpdateDeviceRequest();
        }

        internal async Task<string> SendGetDeviceBuildingPartIdRequest(System.Guid deviceId, System.Guid pluginId)
        {
            return await _getDeviceBuildingPartIdRequest.SendUpdateDeviceRequest(deviceId, pluginId);
        }

        internal async Task<bool> SendMoveDeviceToBuildingPartRequest(System.Guid deviceId, string newBuildingPartId, string buildingPartModelId, System.Guid pluginId)
        {
            return await _moveDeviceToBuildingPartRequest.SendUpdateDeviceRequest(deviceId, newBuildingPartId, buildingPartModelId, pluginId);
        }

        /// <summary>
        /// Despite the variable's name, this holds the city name string from the reply.
        /// </summary>
        internal async Task<string> SendGetConfiguredCityNameRequest()
        {
            var connectionParameters = await _getConfiguredCityNameRequest.SendUpdateDeviceRequest();
            return connectionParameters;
        }

        /// <summary>
        /// Synchronous: the collection comes straight from the shared discovery request object.
        /// </summary>
        internal ICollection<SmartHomeDevice> GetPluginDevices(System.Guid pluginId)
        {
            return _discoveryDevicesRequest.GetPluginDevices(pluginId);
        }
    }
}
