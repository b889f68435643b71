namespace GALNOTO.REST.Service.ViewModels
{
    /// <summary>
    /// Release channel of the installed software, found from its release key (UserSettingsViewModel); an unknown key
    /// is a normal release.
    /// </summary>
    public enum EProductReleaseStatus
    {
        Release,
        Beta,
        Demo,
        Developer,
        PoC
    }
}
