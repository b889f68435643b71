namespace GALNOTO.PanelService.Models.PanelInfo
{
    /// <summary>
    /// Kind of LED addressed on the panel; None is the default value, zero.
    /// </summary>
    public enum ELedType
    {
        None,

        /// <summary>
        /// EPanelLed Type Ambient.
        /// </summary>
        Ambient,

        /// <summary>
        /// EPanelLed Type Notification.
        /// </summary>
        Notification,

        Micro,

        Control,

        Unknown
    }
}
