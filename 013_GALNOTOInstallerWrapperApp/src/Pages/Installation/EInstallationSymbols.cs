/*
 * Status icons the installation page can show per step.
 */
namespace GALNOTO.InstallerWrapper.App.Pages.Installation
{
    public enum EInstallationSymbols
    {
        Searching,
        Running,
        Succeeded,
        Failed
    }
}
