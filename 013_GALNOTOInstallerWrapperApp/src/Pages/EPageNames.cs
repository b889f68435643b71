/*
 * Named wizard pages; values number from zero in declaration order.
 */
namespace GALNOTO.InstallerWrapper.App.Pages
{
    public enum EPageNames
    {
        WELCOME,
        REGISTRATION,
        ETS_IMPORT,
        CHOOSE_INSTALLATION,
        INSTALLATION,
        FINISH
    }
}
