namespace GALNOTO.PanelService.Models.PanelButton
{
    /// <summary>
    /// Represents the panel button Type.
    /// </summary>
    public enum EPanelButtonType: int
    {
        /// <summary>
        /// The user has pressed the button on the right side of the panel.
        /// </summary>
        SideButton = 0,

        /// <summary>
        /// The user has tapped the panel.
        /// </summary>
        PatButton = 1,

        MenuButton = 2,

        EntryPage = 3,

        DigitalButton = 4,

        AnalogButton = 5,
    }

    /// <summary>
    /// Represents the panel button action type.
    /// </summary>
    public enum EPanelButtonActionType: int
    {
        /// <summary>
        /// Send a PUT reqetst to the specified http endpoint.
        /// </summary>
        HTTP = 0,

        /// <summary>
        /// Excecutes the specified Youvi action.
        /// </summary>
        Logic = 1,

        /// <summary>
        /// Send a PUT request to the specified device.
        /// </summary>
        Device = 2,
    }
}
