using System;
using System.Threading.Tasks;
using GALNOTO.SDK.DevicePlugins.Connector.Messages;

namespace GALNOTO.SDK.DevicePlugins.Connector
{

    /// <summary>
    /// Connector app message handler
    /// </summary>
    interface IMessageHandler
    {
        /// <summary>
        /// Called when webservice request to create device by supporting plugin component
        /// </summary>
        event EventHandler<CreateDeviceRequestMessage> OnCreateDeviceRequest;
        /// <summary>
        /// Raised when the webservice requests an update to an existing device's configuration.
        /// </summary>
        event EventHandler<UpdateDeviceRequestMessage> OnUpdateDeviceRequest;
        /// <summary>
        /// Called when webservice request to execute action by supporting plugin component
        /// </summary>
        event EventHandler<ExecuteActionMessage> OnExecuteActionRequest;
        /// <summary>
        /// Raised when the webservice requests the current value of a device capability.
        /// </summary>
        event EventHandler<PluginReadValueRequestMessage> OnReadValueRequest;
        /// <summary>
        /// Called when request plugin initialize event
        /// </summary>
        event EventHandler<InitializePluginRequestMessage> OnInitializePluginRequest;
        /// <summary>
        /// Called when request plugin connect event
        /// </summary>
        event EventHandler<ConnectPluginRequestMessage> OnConnectPluginRequest;
        /// <summary>
        /// Called when request plugin fetch event from webservice
        /// </summary>
        event EventHandler<GetPluginsRequestMessage> OnGetPluginsRequest;
        /// <summary>
        /// Called when webservice request to remove device by supporting plugin component
        /// </summary>
        event EventHandler<RemoveDeviceRequestMessage> OnRemoveDeviceRequest;
        /// <summary>
        /// Called when webservice return asynchronous response to the request
        /// </summary>
        event EventHandler<GetConnectionParamsResponseMessage> OnGetConnectionParamsResponse;
        /// <summary>
        /// Raised when the webservice requests device discovery.
        /// </summary>
        event EventHandler<DiscoveryRequestMessage> OnDiscoveryRequest;
        /// <summary>
        /// Raised when a city name reply arrives, answering a request the host sent earlier over
        /// SendAsync.
        /// </summary>
        event EventHandler<FetchCityNameResponseMessage> OnFetchCityNameResponse;
        /// <summary>
        /// Raised when the language reply arrives, answering an earlier locale request.
        /// </summary>
        event EventHandler<FetchYOUVILanguageResponseMessage> OnFetchYOUVILanguageResponse;

        /// <summary>
        /// Raised when the webservice requests discovery of sound tracks.
        /// </summary>
        event EventHandler<DiscoverySoundTracksRequestMessage> OnDiscoverySoundTracksRequest;
        event EventHandler<DiscoverPlayListRequestMessage> OnDiscoverPlayListRequest;
        /// <summary>
        /// Raised when the webservice asks whether a connection manager exists.
        /// </summary>
        event EventHandler<IsConnectionManagerExistMessage> OnIsConnectionManagerExistRequest;
        /// <summary>
        /// Raised when the webservice requests that all devices be cleared.
        /// </summary>
        event EventHandler<ClearAllDeviceMessageRequest> OnClearAllDeviceRequest;
        /// <summary>
        /// Raised when the webservice requests plugin authorisation.
        /// </summary>
        event EventHandler<AuthorizationPluginRequestMessage> OnAuthorizationPluginRequest;
        event EventHandler<DisconnectPluginRequestMessage> OnDisconnectPluginRequest;
        /// <summary>
        /// Raised when a building part id reply arrives; like the other Response events, it answers
        /// an earlier request.
        /// </summary>
        event EventHandler<GetBuildingPartIdResponseMessage> OnGetBuildingPartIdResponseMessage;
        /// <summary>
        /// Raised when the reply to a move-device-to-room request arrives.
        /// </summary>
        event EventHandler<MoveDeviceToRoomResponseMessage> OnMoveDeviceToRoomResponseMessage;

        //device history
        event EventHandler<FetchDeviceHistoryServerDataRequestMessage> OnFetchDeviceHistoryServerDataRequest;
        /// <summary>
        /// Raised when the webservice asks whether a device supports history data.
        /// </summary>
        event EventHandler<DeviceSupportsHistoryDataRequestMessage> OnDeviceSupportsHistoryDataRequest;

        /// <summary>
        /// Ends message handler.
        /// </summary>
        Task CloseAsync();

        /// <summary>
        /// Starts message handler.
        /// </summary>
        Task OpenAsync();

        /// <summary>
        /// Send YouviWebSocketMessage message asynchronously.
        /// </summary>
        /// <param name="message">message which is sent</param>
        /// <returns></returns>
        Task SendAsync(YouviWebSocketMessage message);
    }
}
