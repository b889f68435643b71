namespace TaldaLor.SystemConfiguration.App.Models
{
    /// <summary>
    /// Whether the visualisation is restarted when it stops (setting KeepVisuAlive).
    /// </summary>
    public enum EAutoRestartVisu
    {
        Off,
        On
    }
}
