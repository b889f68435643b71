namespace TaldaLor.SystemConfiguration.App.Models
{
    /// <summary>
    /// The console display state Windows reports (GUID_CONSOLE_DISPLAY_STATE): 0 off, 1 on, 2 dimmed.
    /// </summary>
    public enum EDisplayPowerState : byte
    {
        Off = 0,
        On = 1,
        Dimmed = 2
    }
}
