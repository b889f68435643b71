/*
 * Defines the connection to the host's message hub as a set of events plus three operations: open,
 * close and send. Each event carries one typed message deserialized from an incoming frame, so
 * consumers subscribe to the events they need and send replies or requests through SendMessage.
 * Subscribers should be attached before OpenWSConnection, because in WebSocketService a message
 * whose event has no subscriber is dropped.
 */
using System;
using System.Threading.Tasks;
using GALNOTO.SDK.DevicePlugins.Connector.Messages;

namespace GALNOTO.SDK.DevicePlugins.Connector.Services
{
    internal interface IWebSocketService
    {
        public event EventHandler<CreateDeviceRequestMessage> CreateDeviceMessageReceived;
        public event EventHandler<UpdateDeviceRequestMessage> UpdateDeviceMessageReceived;
        public event EventHandler<ExecuteActionMessage> ExecuteActionMessageReceived;
        public event EventHandler<PluginReadValueRequestMessage> ReadValueDeviceMessageReceived;
        public event EventHandler<InitializePluginRequestMessage> InitializePluginRequestMessageReceived;
        public event EventHandler<ConnectPluginRequestMessage> ConnectPluginRequestMessageReceived;
        public event EventHandler<GetPluginsRequestMessage> GetPluginsRequestMessageReceived;
        public event EventHandler<RemoveDeviceRequestMessage> RemoveDeviceMessageReceived;
        public event EventHandler<GetConnectionParamsResponseMessage> GetConnectionParamsResponseReceived;
        public event EventHandler<DiscoveryRequestMessage> DiscoveryDevicesRequestReceived;
        public event EventHandler<FetchCityNameResponseMessage> CityNameResponseReceived;
        public event EventHandler<FetchGALNOTOLanguageResponseMessage> YOUVILanguageResponseReceived;
        public event EventHandler<DiscoverySoundTracksRequestMessage> DiscoverySoundTracksRequestReceived;
        public event EventHandler<DiscoverPlayListRequestMessage> DiscoveryPlayListRequestReceived;
        public event EventHandler<IsConnectionManagerExistMessage> YOUVIConnectionManagerRequestReceived;
        public event EventHandler<ClearAllDeviceMessageRequest> ProjectChangedMessageReceived;
        public event EventHandler<AuthorizationPluginRequestMessage> AuthorizationInfoRequestReceived;
        public event EventHandler<DisconnectPluginRequestMessage> DisconnectRequestReceived;
        public event EventHandler<GetBuildingPartIdResponseMessage> BuildingPartIdResponseReceived;
        public event EventHandler<MoveDeviceToRoomResponseMessage> MovingDeviceToRoomReceived;

        /// <summary>
        /// Opening is separate from construction so that subscribers can be attached first; in
        /// WebSocketService, CloseWSConnection ends both the connection and any background
        /// reconnection.
        /// </summary>
        Task OpenWSConnection();
        Task CloseWSConnection();
        /// <summary>
        /// In WebSocketService the message is serialized to JSON, and a send failure is logged
        /// rather than thrown.
        /// </summary>
        Task SendMessage(YouviWebSocketMessage message);
    }
}
