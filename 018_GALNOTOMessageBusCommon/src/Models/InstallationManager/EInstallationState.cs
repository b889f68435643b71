/*
 * Installation progress states. Error and InstallationFailed are aliases of Failed, and Installed
 * is an alias of Done.
 */
namespace GALNOTO.MessageBus.Common.Models.InstallationManager
{
    public enum EInstallationState
    {
        Downloading,
        Uploading,
        Installing,
        Finishing,
        Done,
        Failed,
        Canceled,
        NotInstalled,
        Error = Failed,
        Installed = Done,
        InstallationFailed = Failed
    }
}
