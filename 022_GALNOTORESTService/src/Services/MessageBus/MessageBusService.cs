using System;
using System.Net.Sockets;
using Microsoft.Extensions.Configuration;
using System.Timers;
using System.Collections.Generic;
using GALNOTO.MessageBus.Common;
using GALNOTO.MessageBus.Common.Message.KnxConnection;
using GALNOTO.MessageBus.Common.Message.Database;
using GALNOTO.REST.Service.Services.Project;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Models.KnxConnection;
using GALNOTO.MessageBus.Common.Message;
using System.Diagnostics.CodeAnalysis;
using GALNOTO.MessageBus.Common.Message.Settings;
using GALNOTO.MessageBus.Common.Message.Licensing;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.MessageBus.Common.Message.IoTBridge;
using GALNOTO.MessageBus.Common.Message.IPFilteringRules;
using System.Runtime.CompilerServices;
using System.Collections.Concurrent;
using GALNOTO.REST.Service.Models;
using GALNOTO.MessageBus.Common.Models.IoTBridge;
using System.Linq.Expressions;
using GALNOTO.REST.Service.Models.ShlDefinitions;
using System.Threading.Channels;
using GALNOTO.MessageBus.Common.Message.Project;
using GALNOTO.REST.Service.Models.DTO.IpRouter;

namespace GALNOTO.REST.Service.Services.MessageBus
{
    public partial class MessageBusService : IMessageBusService, IDisposable
    {
        /// <summary>
        /// One log factory is shared by every instance of this class, as the field is static and
        /// built once with the service, application and title names from the constants.
        /// </summary>
        private static readonly LogManagerFactory _logFactory = new LogManagerFactory(
            serviceName: GeneralConstants.ServiceName,
            applicationName: GeneralConstants.ApplicationName,
            titleName: GeneralConstants.TaldaLorTitle);


        /// <summary>
        /// Adapter to the central message bus. It is held here so Dispose, from IDisposable, can
        /// reach it.
        /// </summary>
        private MessageBusAdapter _messageBus;
        /// <summary>
        /// Flag for whether the service is on its first run after start-up.
        /// </summary>
        private bool _freshStart;
        /// <summary>
        /// Starts as CONNECTION_CLOSED, so readers see a closed bus connection until a state update
        /// arrives; only this class can change it, because the setter is private.
        /// </summary>
        public KNXConnectionState ConnectionState { get; private set; } = KNXConnectionState.Closed;

        /// <summary>
        /// Bus variables this service subscribes to. The array is static and read-only, so the set
        /// of names is the same for every instance of the class.
        /// </summary>
        private static readonly string[] _subscribedVariables = { "CurrentProjectFileName", "TranslationFileName" };


        #region MessageBusService events

        /// <summary>
        /// The events below carry messages from the bus to the rest of the service. Handlers run on
        /// whatever thread raises the event, so a subscriber must not assume it is on a request
        /// thread.
        /// </summary>
        public event EventHandler<IEnumerable<UsbInterfaceDevice>> AvailableUsbDevicesReceived;
        public event EventHandler<BelriniaTelegram> TelegramReceived;
        public event EventHandler GetAllProjectsReceived;
        public event EventHandler CurrentProjectRequested;
        public event EventHandler<DeleteProjectEventArgs> DeleteProjectRequested;
        public event EventHandler<PojectRequestEventArgs> ProjectsAvailable;
        public event EventHandler<long> ProjectImported;
        public event EventHandler<UpdateGeneralSettingsMessage> GeneralSettingsRequested;
        /// <summary>
        /// Raised when the bus reports that the connection was aborted. ConnectionStateUpdated
        /// below carries ordinary state changes, so a handler that must see every change may need
        /// both.
        /// </summary>
        public event EventHandler<KNXConnectionState> ConnectionAbortReceived;
        public event EventHandler<KNXConnectionState> ConnectionStateUpdated;
        public event EventHandler<ConnectionOpenToUsbDeviceMessage> OpenConnectionToUsbDeviceRequested;
        public event EventHandler<ConnectionOpenToTpDeviceMessage> OpenConnectionToTpDeviceRequested;
        public event EventHandler<OpenKnxConnectionUSBMessage> UsbConnectionOpened;
        public event EventHandler<OpenKnxConnectionTPMessage> TpConnectionOpened;
        public event EventHandler<IEnumerable<string>> ValidActualProjectsReceived;
        public event EventHandler<PhysicalAddress> NewSubnetworkPhysicalAddressCreated;
        public event EventHandler RequestLocalPhysicalAddress;
        public event EventHandler<SetIPFilterRulesMessage> IpFilterRulesChanged;
        public event EventHandler<GetAllProjectsFromDatabaseResponse> ExportAllProjectsReceived;
        public event EventHandler ProjectEditRequested;
        public event EventHandler ProjectEditAborted;
        public event EventHandler<StoreProjectDataResponse> StoreProjectToDatabaseResponseReceived;
        public event EventHandler<LoadUserSettingsFromDatabaseResponse> LoadUserSettingsFromDatabaseResponseReceived;
        public event EventHandler<StoreUserSettingsInDatabaseResponse> StoreUserSettingsInDatabaseResponseReceived;
        public event EventHandler<LoadFilterSettingsFromDatabaseResponse> LoadFilterSettingsFromDatabaseResponseReceived;
        public event EventHandler<StoreFilterSettingsInDatabaseResponse> StoreFilterSettingsInDatabaseResponseReceived;
        /// <summary>
        /// DatabaseQueryCompleted carries telegram query results, while StoreQueryCompleted carries
        /// the result of a store; the two names look alike but the payload types differ.
        /// </summary>
#if OTHER_VERSION // other version: DatabaseQueryCompleted carries DatabaseQueryCompletedResponse (MessageBusService.DatabaseQueryEvents.cs, IMessageBusService)
        public event EventHandler<GetTelegramsResponse> DatabaseQueryCompleted;
#endif
        public event EventHandler<DatabaseQueryCompletedResponse> StoreQueryCompleted;
        public event EventHandler<LicenseInfoRequestMessage> LicenseInfoRequested;
        public event EventHandler<ActivateLicenseRequestMessage> LicenseActivationRequested;

        /// <summary>
        /// Requests and updates for smart-home devices and the IoT bridge.
        /// </summary>
        public event EventHandler<GetSmartHomeDevicesRequestMessage> SmartHomeDevicesRequested;
        public event EventHandler<ExecuteDeviceActionMessage> ExecuteDeviceActionRequested;
        public event EventHandler<SmartHomeDeviceRequestMessage> SmartHomeDeviceRequested;
        public event EventHandler<RequestCurrentProjectMessage> IoTBridgeCurrentProjectRequested;
        public event EventHandler RefreshIoTBridgeDevicesRequested;
        public event EventHandler<IoTBridgeLicenseStatusMessage> IoTBridgeLicenseStatusChanged;

        /// <summary>
        /// Responses about IP filtering, operating system settings and detected IP interfaces.
        /// </summary>
        public event EventHandler<IPFilteringRulesResponseMessage> IPFilteringRulesResponseReceived;
        public event EventHandler<BelriniaOsSettingsResponseMessage> BelriniaOsSettingsReceived;

        public event EventHandler<IPInterfacesResponseMessage> IPInterfacesDetected;
        #endregion
    }
}
