namespace GALNOTO.Logic.Service.Model.License;

/// <summary>
/// The license type
/// </summary>
public enum ELicenseType
{
    /// <summary>
    /// Trial and full licences are the valid types; the other two mean the licence is unusable.
    /// </summary>
    TrialLicense,
    FullLicense,
    InvalidLicense,
    TrialLicenseExpired,
}
