namespace BradeTra.YOUVI.Plugin
{
    public static class Constants
    {
        /// <summary>
        /// The panel service's (020) API; the reads append their own path segment, "/air-sensor" and
        /// "/brightness-sensor".
        /// </summary>
        public static readonly string PANEL_API_PREFIX = "api/v1/panel";
        public static readonly string PANEL_GET_ALL_DEVICES_API_SUFFIX = "/available-devices";
        public static readonly string YOUVICLIENT_DEVICES_API_SUFFIX = "api/v4/clients";
        public static readonly string PanelWebSocketChannel = "panel-channel";
    }
}
