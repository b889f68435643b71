/*
 * Start kinds: after an unhandled exception, or by the user.
 */
namespace GALNOTO.InstallerWrapper.App.Utilities
{
    internal enum EStartType
    {
        UNHANDLED_EXCEPTION,
        USER
    }
}
