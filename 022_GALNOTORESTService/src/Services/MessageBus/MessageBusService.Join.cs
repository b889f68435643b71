using System;
using System.Collections.Generic;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.MessageBus.Common;
using GALNOTO.MessageBus.Common.Message.Database;
using GALNOTO.MessageBus.Common.Message.IoTBridge;
using GALNOTO.MessageBus.Common.Message.IPFilteringRules;
using GALNOTO.MessageBus.Common.Message.KnxConnection;
using GALNOTO.MessageBus.Common.Message.Licensing;
using GALNOTO.MessageBus.Common.Message.Settings;
using GALNOTO.REST.Service.Services.Project;

namespace GALNOTO.REST.Service.Services.MessageBus
{
    /// <summary>
    /// State the pieces of MessageBusService use but none declares: the backing fields of the events with their own
    /// add/remove (named as the dispatcher in MessageBusService.Dispatch.cs raises them), the logger and the topics the
    /// constructor subscribes to (those the dispatcher handles).
    /// </summary>
    public partial class MessageBusService
    {
        private static readonly LogManagerFactory _log = LogManager.GetLogger<MessageBusService>();

        /// <summary>
        /// Order does not matter. A topic left out of this list is never subscribed to and so never
        /// reaches the dispatcher.
        /// </summary>
        private static readonly string[] DispatchedTopics =
        {
            YOUVIMessageTopic.TELEGRAM_RECEIVED, YOUVIMessageTopic.USERSETTINGS_REQUESTED, YOUVIMessageTopic.OPEN_USBDEVICE_CONNECTION_REQUESTED,
            YOUVIMessageTopic.PROJECTS_REQUESTED, YOUVIMessageTopic.CURRENTPROJECT_REQUEST, YOUVIMessageTopic.CURRENTPROJECT_SET,
            YOUVIMessageTopic.PROJECT_DELETE, YOUVIMessageTopic.PROJECT_UPDATE, YOUVIMessageTopic.GENERALSETTINGS_UPDATE,
            YOUVIMessageTopic.DEVICESTATE_REQUESTED, YOUVIMessageTopic.KNXCONNECTION_OPEN_USB_REQUESTED, YOUVIMessageTopic.KNXCONNECTION_OPEN_TP_REQUESTED,
            YOUVIMessageTopic.OPEN_TPDEVICE_CONNECTION_REQUESTED, YOUVIMessageTopic.PHYSICALADDRESS_RECEIVED, YOUVIMessageTopic.AVAILABLETPUARTPORTS_RECEIVED,
            YOUVIMessageTopic.GETIPFILTERRULES_REQUESTED, YOUVIMessageTopic.SETIPFILTERRULES_REQUESTED, YOUVIMessageTopic.DATABASE_IMPORTPROJECT_COMPLETED,
            YOUVIMessageTopic.DATABASE_LOADUSERSETTINGS_COMPLETED, YOUVIMessageTopic.DATABASE_IMPORTUSERSETTINGS_COMPLETED, YOUVIMessageTopic.DATABASE_LOADFILTERSETTINGS_COMPLETED,
            YOUVIMessageTopic.DATABASE_IMPORTFILTERSETTINGS_COMPLETED, YOUVIMessageTopic.DATABASE_LOADPROJECTS_COMPLETED, YOUVIMessageTopic.DATABASE_LOADTELEGRAMS_COMPLETED,
            YOUVIMessageTopic.DATABASE_QUERY_COMPLETED, YOUVIMessageTopic.ACTIVATE_LICENSE_REQUESTED, YOUVIMessageTopic.LICENSE_STATUS_REQUESTED,
            YOUVIMessageTopic.USBDEVICES_RECEIVED, YOUVIMessageTopic.SMARTHOMEDEVICE_REQUESTED, YOUVIMessageTopic.SMARTHOMEDEVICE_ACTIONREQUEST,
            YOUVIMessageTopic.SMARTHOMEDEVICE_CONTEXTREQUEST, YOUVIMessageTopic.PROJECT_REQUEST, YOUVIMessageTopic.LICENSERSTATE_UPDATE,
            YOUVIMessageTopic.FILTERSSETTINGS_RESPONSE, YOUVIMessageTopic.USERSETTINGS_RESPONSE, YOUVIMessageTopic.IPINTERFACES_RESPONSE,
        };

        /// <summary>Topics whose messages are written to the debug log.</summary>
        private static readonly HashSet<string> _observedTelegramTypes = new HashSet<string>(DispatchedTopics);

        private bool disposedValue;

        /// <summary>
        /// Each delegate field is null until the first handler is added. Adding and removing
        /// handlers combine into and take from these fields.
        /// </summary>
        private EventHandler<PojectRequestEventArgs> UpdateProjectRequest;
        private EventHandler<long> SetCurrentProject;
        private EventHandler<UpdateGeneralSettingsMessage> _updateGeneralSettingsRequested;
        /// <summary>
        /// Received and changed connection states use separate delegates. A handler added to one is
        /// not called for the other.
        /// </summary>
        private EventHandler<KNXConnectionState> _connectionStateReceived;
        private EventHandler<KNXConnectionState> _connectionStateChanged;
        private EventHandler<ConnectionOpenToUsbDeviceMessage> ConnectionOpenToUsbDeviceRequest;

        private EventHandler<StoreUserSettingsInDatabaseResponse> StoreUserSettingsInDatabaseCompleted;
        private EventHandler<LoadFilterSettingsFromDatabaseResponse> LoadFilterSettingsCompleted;
        private EventHandler<StoreFilterSettingsInDatabaseResponse> StoreFilterSettingsInDatabaseCompleted;
        private EventHandler<GetTelegramsResponse> _telegramsQueryCompleted;
        private EventHandler<DatabaseQueryCompletedResponse> _databaseQueryCompleted;
        private EventHandler<LicenseInfoRequestMessage> LicenseInfoRequestedHandler;

        private EventHandler<IoTBridgeLicenseStatusMessage> LicenseStateUpdateHandler;
        private EventHandler<IPFilteringRulesResponseMessage> ApplyFilterSettingsHandler;
        private EventHandler<BelriniaOsSettingsResponseMessage> ApplyUserSettingsHandler;
        private EventHandler<IPInterfacesResponseMessage> IpInterfacesResponseHandler;
    }

    /// <summary>Names the log of the bus service is written under.</summary>
    internal static class GeneralConstants
    {
        /// <summary>
        /// ServiceName matches the root namespace of this service.
        /// </summary>
        public const string ServiceName = "GALNOTO.REST.Service";
        public const string ApplicationName = "YOUVI";
        public const string TaldaLorTitle = "TaldaLor";
    }

    /// <summary>Name of the app.config setting with the bus address, and the socket mode of the bus connection.</summary>
    internal static class ConfigurationConsts
    {
        /// <summary>
        /// Key of the app.config setting; it must match the name used in the configuration file.
        /// </summary>
        public const string MessageBusIp = "MessageBusIp";
        /// <summary>
        /// Qualified with the namespace because inside this class the simple name
        /// DualStackSocketMode would resolve to this constant rather than the enum.
        /// </summary>
        public const DualStackSocketMode DualStackSocketMode = MessageBus.DualStackSocketMode.IPv4;
    }

    internal enum DualStackSocketMode
    {
        IPv4,
        IPv6Udp
    }
}
