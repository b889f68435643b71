/*
 * Installation variants a user can choose for the setup.
 */
namespace GALNOTO.InstallerWrapper.App.Model
{
    public enum EInstallationType
    {
        ControlOnly,
        Full,
        ClientToServer
    }
}
