/*
 * Installed state of an application, including its version relation.
 */
namespace GALNOTO.InstallerWrapper.App.Services.Installation
{
    public enum EInstallationStatus
    {
        InstalledSameVersion,
        InstalledOlderVersion,
        InstalledNewerVersion,
        NotInstalled
    }
}
