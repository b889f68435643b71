/*
 * Declares the WebSocket messaging contract and the channel names it uses. Incoming raw text comes
 * in with its connection id through NewMessageReceived. Subscribers to MessageReceived get
 * WebSocketBaseMessage objects. Outgoing messages go to a named channel, to one client by
 * connection id, or to every client on a channel. WebSocketChannels holds the channel strings as
 * constants, so callers can pass these instead of literals.
 */
using System;
using System.Threading.Tasks;
using GALNOTO.MessageBus.Common.Message.WebSocket;

namespace GALNOTO.REST.Service.Services.WebSocket
{
    public interface IWebSocketService
    {
        event EventHandler<WebSocketBaseMessage> MessageReceived;
        /// <summary>
        /// The generic payload T lets any message type be sent, and the channel argument picks
        /// where it goes.
        /// </summary>
        void SendMessage<T>(string channal, T message);
        void NewMessageReceived(string message, string connectionId);

        /// <summary>
        /// Unlike the generic senders, this takes already-formatted text and targets a single
        /// client connection.
        /// </summary>
        Task SendMessageToYouviClient(string message, string clientConnectionId);

        Task SendMessageToAllYouviClients<T>(string channel, T message);
    }

    /// <summary>
    /// These are const fields, so other assemblies copy their values in when they are built and
    /// must be rebuilt if a value here changes.
    /// </summary>
    public static class WebSocketChannels
    {
        public const string FilterChannel = "events.bus.filter";
        public const string UserSettingsChannel = "events.bus.user.settings";
        public const string ImportProjectChannel = "events.bus.importProject";
        public const string ProjectChannel = "events.bus.project";
        public const string GroupAddressChannel = "events.bus.group";
        public const string IndividualAddressChannel = "events.bus.individual";
        public const string BuildingPartsChannel = "events.bus.building";
        public const string SmartHomeDevicesChannel = "events.bus.smartHomeDevice";

        public const string HeartbeatChannel = "events.bus.heartbeat";
        public const string KnxConnection = "events.bus.knxConnections";
        public const string License = "events.bus.license";
        public const string ipRouteChannel = "events.bus.ipRouter";
        public const string IoTBridge = "events.bus.IoTBridge";
        public const string ExternalModulesChannel = "events.bus.externalModule";

        public const string CameraChannel = "events.bus.cameraModule";
        public const string DoorIntercomChannel = "events.bus.doorIntercomModule";
        public const string Restore = "events.bus.restore";

        /// <summary>
        /// The only channel with the events.module prefix; every other one starts with events.bus.
        /// </summary>
        public const string ModuleInstallation = "events.module.installation";

        public const string IconRepository = "events.bus.IconRepository";

        /// <summary>
        /// Internal, so only this assembly can use it, unlike most channels here, which are public.
        /// </summary>
        internal const string PluginDevicesChannel = "events.bus.plugin";

        public const string AppRegistration = "events.bus.appRegistration";

        public const string IconCategory = "events.bus.IconCategory";

        public const string LinuxImageUpdate = "events.bus.LinuxImage";
        public const string YouviUpdate = "events.bus.YouviUpdate";

        public const string YouviClients = "events.bus.YouviClients";
        public const string YouviClientsStatus = "events.bus.YouviClientsStatus";

        public const string SipChannel = "events.bus.sip";

        public const string LogicAction = "events.bus.logicAction";
        internal const string PanelDevicesChannel = "events.bus.panelDevice";
        internal const string UserAssignedToClient = "events.bus.userAssignedToClient";
        internal const string UserPermissionsChanged = "events.bus.userPermissionsChanged";
    }
}
