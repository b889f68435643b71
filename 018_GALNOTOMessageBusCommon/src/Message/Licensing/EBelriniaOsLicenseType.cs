namespace GALNOTO.MessageBus.Common.Message.Licensing
{
    public enum EBelriniaOsLicenseType
    {
        UnknownLicense,
        TrialLicense,
        TrialLicenseExpired,
        FullLicense,
        InvalidLicense
    }
}
