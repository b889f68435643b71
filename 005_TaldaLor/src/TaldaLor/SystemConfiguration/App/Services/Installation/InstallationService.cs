namespace TaldaLor.SystemConfiguration.App.Services.Installation
{
    /// <summary>
    /// Registered in the locator; nothing in the app calls it, so it has no members (installation is the installer's job).
    /// </summary>
    public class InstallationService
    {
    }
}
