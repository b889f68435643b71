/*
 * Collects the topic strings used for dispatch into compile-time constants, so senders and
 * handlers compare against one shared spelling instead of literals. The values are not derived
 * from the constant names, and they are often worded differently from them. Because they are
 * const, their values are copied into every assembly that uses them at compile time, so changing a
 * value only reaches those assemblies once they are rebuilt.
 */
namespace GALNOTO.MessageBus.Common
{
    /// <summary>
    /// Topic names the REST service dispatches on (each equals the MessageTopic of the message class it handles).
    /// </summary>
    public static class YOUVIMessageTopic
    {
        /// <summary>
        /// A handler matches on the string value, so renaming a constant is harmless, but editing
        /// its value changes which messages it catches.
        /// </summary>
        public const string TELEGRAM_RECEIVED = "BelriniaTelegram";
        public const string USERSETTINGS_REQUESTED = "BelriniaOsSettingsRequest";
        public const string OPEN_USBDEVICE_CONNECTION_REQUESTED = "OpenKnxConnectionUSB";
        public const string PROJECTS_REQUESTED = "GetAllProjectsRequestMessage";
        public const string CURRENTPROJECT_REQUEST = "GetCurrentProjectMessage";
        public const string CURRENTPROJECT_SET = "SetCurrentProjectMessage";
        public const string PROJECT_DELETE = "DeleteProjectMessage";
        public const string PROJECT_UPDATE = "UpdateProjectMessage";
        public const string GENERALSETTINGS_UPDATE = "UpdateGeneralSettings";
        public const string DEVICESTATE_REQUESTED = "ConnectionState";
        /// <summary>
        /// This and OPEN_USBDEVICE_CONNECTION_REQUESTED carry different strings, so they are two
        /// separate topics despite the similar names. The same holds for the TP pair at
        /// KNXCONNECTION_OPEN_TP_REQUESTED and OPEN_TPDEVICE_CONNECTION_REQUESTED.
        /// </summary>
        public const string KNXCONNECTION_OPEN_USB_REQUESTED = "ConnectionOpenToUsbDevice";
        public const string KNXCONNECTION_OPEN_TP_REQUESTED = "ConnectionOpenToTpDevice";
        public const string OPEN_TPDEVICE_CONNECTION_REQUESTED = "OpenKnxConnectionTp";
        public const string PHYSICALADDRESS_RECEIVED = "PhysicalAddress";
        public const string AVAILABLETPUARTPORTS_RECEIVED = "AvailableTpUartPorts";
        public const string GETIPFILTERRULES_REQUESTED = "GetIPFilteringRules";
        public const string SETIPFILTERRULES_REQUESTED = "SetIPFilterRules";
        /// <summary>
        /// The DATABASE_*_COMPLETED constants map to strings ending in "Response", not "Completed";
        /// search by value when tracing a message.
        /// </summary>
        public const string DATABASE_IMPORTPROJECT_COMPLETED = "StoreProjectDataResponse";
        public const string DATABASE_LOADUSERSETTINGS_COMPLETED = "LoadUserSettingsFromDatabaseResponse";
        public const string DATABASE_IMPORTUSERSETTINGS_COMPLETED = "StoreUserSettingsInDatabaseResponse";
        public const string DATABASE_LOADFILTERSETTINGS_COMPLETED = "LoadFilterSettingsFromDatabaseResponse";
        public const string DATABASE_IMPORTFILTERSETTINGS_COMPLETED = "StoreFilterSettingsInDatabaseResponse";
        public const string DATABASE_LOADPROJECTS_COMPLETED = "GetAllProjectsFromDatabaseResponse";
        public const string DATABASE_LOADTELEGRAMS_COMPLETED = "GetTelegramsResponse";
        public const string DATABASE_QUERY_COMPLETED = "DatabaseQueryCompletedMessage";
        public const string ACTIVATE_LICENSE_REQUESTED = "ActivateLicenseRequest";
        public const string LICENSE_STATUS_REQUESTED = "LicenseInfoRequest";
        public const string USBDEVICES_RECEIVED = "AvailableUsbInterfaces";
        public const string SMARTHOMEDEVICE_REQUESTED = "GetSmartHomeDevicesRequest";
        public const string SMARTHOMEDEVICE_ACTIONREQUEST = "ExecuteDeviceAction";
        public const string SMARTHOMEDEVICE_CONTEXTREQUEST = "SmartHomeDeviceRequest";
        /// <summary>
        /// PROJECT_REQUEST and CURRENTPROJECT_REQUEST hold different strings and are therefore
        /// distinct topics.
        /// </summary>
        public const string PROJECT_REQUEST = "RequestCurrentProjectMessage";
        public const string LICENSERSTATE_UPDATE = "IoTBridgeLicenseStatus";
        public const string FILTERSSETTINGS_RESPONSE = "IPFilteringRulesResponse";
        public const string USERSETTINGS_RESPONSE = "BelriniaOsSettingsResponse";
        public const string IPINTERFACES_RESPONSE = "IPInterfacesResponse";
    }
}
