/*
 * Links the REST service with the message bus. Bus activity is exposed as events, most of which
 * carry a typed message or response. The events cover telegrams, KNX connection state and
 * interface lists, project and settings requests, database load and store completions, licensing,
 * smart home device requests and IP filter rules. Outgoing traffic goes through Send for any
 * BaseMessage and through SendUserSettings for settings. ConnectionState gives the KNX connection
 * state, while GetMessageBusConnectionState gives the state of the bus link itself.
 * Implementations are disposable.
 */
using GALNOTO.MessageBus.Common;
using GALNOTO.MessageBus.Common.Message;
using GALNOTO.MessageBus.Common.Message.Database;
using GALNOTO.MessageBus.Common.Message.IPFilteringRules;
using GALNOTO.MessageBus.Common.Message.IPFilterRules;
using GALNOTO.MessageBus.Common.Message.IoTBridge;
using GALNOTO.MessageBus.Common.Message.KnxConnection;
using GALNOTO.MessageBus.Common.Message.Licensing;
using GALNOTO.MessageBus.Common.Message.Settings;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Models.ExternalModule;
using GALNOTO.MessageBus.Common.Models.KnxConnection;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.MessageBus.Common.Models.UserSettings;
using GALNOTO.REST.Service.Services.Project;

namespace GALNOTO.REST.Service.Services.MessageBus
{
    public interface IMessageBusService : IDisposable
    {
        event EventHandler<BelriniaTelegram> TelegramReceived;
        event EventHandler<OpenKnxConnectionUSBMessage> OpenUsbConnectionReceived;
        /// <summary>
        /// A plain EventHandler, so handlers receive no request data.
        /// </summary>
        event EventHandler GetAllProjectsReceived;
        event EventHandler CurrentProjectRequested;
        /// <summary>
        /// Passes a bare long rather than a wrapping message type.
        /// </summary>
        event EventHandler<long> SetCurrentProjectRequested;
        event EventHandler<DeleteProjectEventArgs> DeleteProjectRequested;
        event EventHandler<PojectRequestEventArgs> UpdateProjectRequested;
        event EventHandler<UpdateGeneralSettingsMessage> UpdateGeneralSettingsRequested;
        event EventHandler GetIPRouterFilterRulesRequested;
        event EventHandler<SetIPFilterRulesMessage> UpdateRangeFiltersRequested;
        /// <summary>
        /// Shares the KNXConnectionState argument type with ConnectionStateChanged, so one handler
        /// method can serve both. They remain separate events, and subscribing to one does not
        /// deliver the other.
        /// </summary>
        event EventHandler<KNXConnectionState> ConnectionStateReceived;
        event EventHandler<KNXConnectionState> ConnectionStateChanged;
        event EventHandler<ConnectionOpenToUsbDeviceMessage> ConnectionOpenToUsbDeviceReceived;
        event EventHandler<ConnectionOpenToTpDeviceMessage> ConnectionOpenToTpDeviceReceived;
        event EventHandler<OpenKnxConnectionTPMessage> OpenTpConnectionReceived;
        event EventHandler<IEnumerable<string>> AvailableTpUartPortsReceived;
        event EventHandler<IEnumerable<UsbInterfaceDevice>> AvailableUsbDevicesReceived;
        event EventHandler<PhysicalAddress> PhysicalAddressReceived;
        /// <summary>
        /// The three Load...Completed events carry database load responses, and the matching
        /// Store...Completed events further down carry store responses.
        /// </summary>
        event EventHandler<GetAllProjectsFromDatabaseResponse> LoadProjectsCompleted;
        event EventHandler<LoadUserSettingsFromDatabaseResponse> LoadUserSettingsCompleted;
        event EventHandler<LoadFilterSettingsFromDatabaseResponse> LoadFiltersSettingsCompleted;
        /// <summary>
        /// The connect and disconnect events carry no state; handlers can query
        /// GetMessageBusConnectionState.
        /// </summary>
        event EventHandler MessageBusConnected;
        event EventHandler MessageBusDisconnected;
        event EventHandler<StoreProjectDataResponse> ProjectImportCompleted;       
        event EventHandler<StoreUserSettingsInDatabaseResponse> UserSettingsImportCompleted;
        event EventHandler<StoreFilterSettingsInDatabaseResponse> FilterSettingsImportCompleted;
        event EventHandler<GetTelegramsResponse> TelegramsQueryCompleted;
        event EventHandler<DatabaseQueryCompletedResponse> DatabaseQueryCompleted;
        event EventHandler<LicenseInfoRequestMessage> LicenseRequested;
        event EventHandler<ActivateLicenseRequestMessage> ActivateLicenseRequested;

        /// <summary>
        /// Read-only KNX connection state, distinct from the bus link state returned by
        /// GetMessageBusConnectionState.
        /// </summary>
        KNXConnectionState ConnectionState { get; }
        void SendUserSettings(UserSettingsModel userSettings);
        /// <summary>
        /// Takes any BaseMessage, so every outgoing message type except user settings passes
        /// through this one method.
        /// </summary>
        void Send(GALNOTO.MessageBus.Common.Message.BaseMessage msg);
        MessageBusConnectionState GetMessageBusConnectionState();

        /// <summary>
        /// Among the device and settings request events from here on, only UserSettingsRequested
        /// has no typed argument.
        /// </summary>
        event EventHandler<GetSmartHomeDevicesRequestMessage> DevicesRequested;
        event EventHandler<ExecuteDeviceActionMessage> ExecuteActionRequested;
        event EventHandler<SmartHomeDeviceRequestMessage> DeviceRequested;
        /// <summary>
        /// Distinct from the argument-less CurrentProjectRequested. This event passes a
        /// RequestCurrentProjectMessage, and raising one does not run the other's handlers.
        /// </summary>
        event EventHandler<RequestCurrentProjectMessage> RequestCurrentActiveProject;
        event EventHandler UserSettingsRequested;
        event EventHandler<IoTBridgeLicenseStatusMessage> IoTBridgeLicenseStatus;
        event EventHandler<IPFilteringRulesResponseMessage> FilterCheckChangedReceived;
        event EventHandler<BelriniaOsSettingsResponseMessage> SettingsReceived;
        event EventHandler<IPInterfacesResponseMessage> IPInterfacesReceived;
    }
}
