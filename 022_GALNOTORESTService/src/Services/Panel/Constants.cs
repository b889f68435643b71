namespace GALNOTO.REST.Service.Services.Panel
{
    /// <summary>
    /// Device property names of the KNX SDK plugin devices that belong to a panel.
    /// </summary>
    public static class Constants
    {
        /// <summary>Property holding the id of the panel a plugin device belongs to.</summary>
        public const string PanelDeviceKey = "PanelId";

        /// <summary>Hub namespace the panel service (020) sends its panel messages on.</summary>
        public static class NameSpace
        {
            public const string Panel = "events.bus.panelDevice";
        }

        /// <summary>Events of the panel service's messages (its EBradeTraEvent names).</summary>
        public static class PanelWSCommands
        {
            public const string PANEL_IP_CHANGE = "PanelIp_Change";
            public const string PANEL_INFO = "PanelInfoData_Response";
        }

        public static class PropertyNames
        {
            /// <summary>Property holding the address of the panel's KNX server.</summary>
            public const string MediaKNXServer = "MediaKNXServer";
        }
    }
}
