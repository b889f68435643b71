/*
 * Severity levels a message dialog can carry.
 */
namespace GALNOTO.InstallerWrapper.App.Controls
{
    public enum DialogType
    {
        Info,
        Warning,
        Error
    }
}
