namespace BradeTra.YOUVI.Plugin
{
    public static class Constants
    {
        /// <summary>
        /// Both sensor reads append their own path segment to this prefix, "/air" and "/light".
        /// </summary>
        public static readonly string PANEL_API_PREFIX = "/api/taldalor/panel";
        public static readonly string PanelWebSocketChannel = "panel-channel";
    }
}
