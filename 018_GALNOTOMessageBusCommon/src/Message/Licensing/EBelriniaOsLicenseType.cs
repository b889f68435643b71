namespace GALNOTO.MessageBus.Common.Message.Licensing
{
    /// <summary>
    /// UnknownLicense is 0, the value of an unset field. Standard (5) has no alias.
    /// </summary>
    public enum EBelriniaOsLicenseType
    {
        UnknownLicense,
        TrialLicense,
        TrialLicenseExpired,
        FullLicense,
        InvalidLicense,
        Standard,
        // Names 022 uses; they stand for the values above, so 014's licence checks see them alike.
        Unknown = UnknownLicense,
        Trial = TrialLicense,
        Expired = TrialLicenseExpired,
        Full = FullLicense
    }
}
