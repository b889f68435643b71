namespace GALNOTO.PanelService.Models.SignalRMessageModelEvents
{
    /// <summary>
    /// Event kinds carried in live messages between the service, panel app and server; values
    /// follow declaration order, so new members belong at the end to keep existing numbers stable.
    /// </summary>
    public enum EBradeTraEvent
    {
        /// <summary>
        /// Represents the event raised when the connection status between the Panel app and Panel Service changes and vice versa.
        /// </summary>
        Connection,

        /// <summary>
        /// Represents the event raised when the panel air value updated.
        /// </summary>
        AirValueUpdated,

        /// <summary>
        /// Represents the event raised when the panel proximity value updated.
        /// </summary>
        DistanceValueUpdated,

        /// <summary>
        /// Represents the event raised when the panel led value updated.
        /// </summary>
        LedValueUpdated,

        /// <summary>
        /// Represents the event raised when the panel brightness value updated.
        /// </summary>
        BrightnessValueUpdated,

        /// <summary>
        /// Represents the event raised when the panel monitor is turned off.
        /// </summary>
        MonitorOff,

        /// <summary>
        /// Represents the event raised when the panel monitor is turned on.
        /// </summary>
        MonitorOn,

        /// <summary>
        /// Represents the event raised when the client update is started.
        /// </summary>
        StartClientUpdate,

        /// <summary>
        /// Represents the event raised when the youvi sends get app versions to check if there is new updates for client apps.
        /// </summary>
        GetClientAppVersions,

        /// <summary>
        /// Represents the event raised when the youvi sends the event of install visu.
        /// </summary>
        InstallVisu,

        /// <summary>
        /// Represents the event raised when the youvi sends the event of start visu.
        /// </summary>
        StartVisu,

        /// <summary>
        /// Represents the event raised when a new YOUVI has connected or
        /// a connected YOUVI has disconnected from PanelService
        /// </summary>
        YouviConnectedInfo,

        /// <summary>
        /// Represents the event raised when the panel ip address changed.
        /// </summary>
        PanelIpAddressChanged,

        /// <summary>
        /// Represents the event raised when the youvi sends the event of install webview2.
        /// </summary>
        InstallWebView2,

        /// <summary>
        /// Represents the event raised when panel information updated
        /// </summary>
        PanelInformationChanged,

        DistanceNotPresent,

        DistanceEnabled,

        LedChanged,

        BrightnessValue,

        AirValue,

        PanelInfoData_Response,

        PanelIp_Change,

        YouviConnectionInfoRequest,

        StartVisuResponseEvent,

        InstallDependency,

        ReloadCache,

        GetApplicationVersions,
    }
}
