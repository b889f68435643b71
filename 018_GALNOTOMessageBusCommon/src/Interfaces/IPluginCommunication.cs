/*
 * Describes a two-way plugin channel. Outgoing traffic goes through a single SendMessage call that
 * takes a PluginWebSocketMessage. Each kind of incoming plugin message raises its own event, and
 * the event argument is the typed message. Responses and requests both arrive as events, and only
 * their message types tell them apart.
 */
using System;
using GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins;

namespace GALNOTO.MessageBus.Common.Interfaces
{
    public interface IPluginCommunication
    {
        event EventHandler<CreatePluginDeviceResponseMessage> CreateDeviceResponseMessageReceived;
        event EventHandler<PluginReadValueResponseMessage> ReadDeviceValueResponseMessageReceived;
        event EventHandler<PluginServiceStartedMessage> PluginServiceStartedMessageReceived;
        event EventHandler<InitializePluginResponseMessage> InitializePluginResponseMessageReceived;
        event EventHandler<ConnectPluginResponseMessage> ConnectPluginResponseMessageReceived;
        event EventHandler<GetPluginsResponseMessage> GetPluginsResponseMessageReceived;
        event EventHandler<UpdatePluginDeviceResponseMessage> UpdateDeviceResponseMessageReceived;
        event EventHandler<RemovePluginDeviceResponseMessage> RemoveDeviceResponseMessageReceived;
        /// <summary>
        /// The argument is a request message, not a response. The FetchCityName, FetchLanguage,
        /// NewToken, YOUVI device configuration, BuildingPartId and MoveDeviceToRoom events carry
        /// requests too.
        /// </summary>
        event EventHandler<GetConnectionParamsRequestMessage> GetConnectionParamsRequestMessageReceived;
        event EventHandler<DiscoveryPluginDevicesResponseMessage> DiscoveryDevicesResponseMessageReceived;
        event EventHandler<FetchCityNameRequestMessage> FetchCityNameRequestMessageReceived;
        /// <summary>
        /// The event and argument names differ: subscribers receive a FetchLanguageRequestMessage.
        /// </summary>
        event EventHandler<FetchLanguageRequestMessage> FetchYOUVILanguageRequestMessageReceived;
        /// <summary>
        /// The event name says Exists, while the message type says Exist.
        /// </summary>
        event EventHandler<IsConnectionManagerExistResponseMessage> IsConnectionManagerExistsMessageReceived;
        event EventHandler<ClearAllDevicesResponse> ClearAllDevicesMessageReceived;
        event EventHandler<DiscoverySoundTracksResponseMessage> DiscoverySoundTracksResponseMessageReceived;
        event EventHandler<DiscoverySoundPlayListResponseMessage> DiscoveryPlayListResponseMessageReceived;
        event EventHandler<AuthorizationPluginResponseMessage> AuthorizePluginResponseMessageReceived;
        event EventHandler<NewTokenRequestMessage> NewPluginTokenRequestReceived;
        event EventHandler<UpdateYOUVIDeviceConfigurationRequestMessage> UpdateYOUVIDeviceConfigurationRequestReceived;
        event EventHandler<CreateYOUVIDeviceConfigurationReqMessage> CreateYOUVIDeviceConfigurationRequestReceived;
        event EventHandler<RemoveYOUVIDeviceConfigurationReqMessage> RemoveYOUVIDeviceRequestReceived;
        event EventHandler<DisconnectPluginResponseMessage> DisconnectResponseReceived;
        event EventHandler<FetchDeviceHistoryServerDataResponseMessage> FetchDeviceHistoryServerDataResponseMessageReceived;
        event EventHandler<DeviceSupportsHistoryDataResponseMessage> DeviceSupportsHistoryDataResponseMessageReceived;
        /// <summary>
        /// The argument is a ConnectionChangedMessage, which is neither a request nor a response by
        /// name.
        /// </summary>
        event EventHandler<ConnectionChangedMessage> ConnectionChangedMessageReceived;
        event EventHandler<GetBuildingPartIdRequestMessage> BuildingPartIdRequestReceived;
        event EventHandler<MoveDeviceToRoomRequestMessage> MoveDeviceToRoomRequestReceived;

        /// <summary>
        /// This is the only outgoing member, so anything sent through this interface is a
        /// PluginWebSocketMessage.
        /// </summary>
        void SendMessage(PluginWebSocketMessage message);
    }
}
