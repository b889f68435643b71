namespace TaldaLor.SystemConfiguration.App.Controls
{
    /// <summary>
    /// Severity of a message dialog (DialogType in the Reporter and the installer).
    /// </summary>
    public enum EDialogType
    {
        Info,
        Warning,
        Error
    }
}
