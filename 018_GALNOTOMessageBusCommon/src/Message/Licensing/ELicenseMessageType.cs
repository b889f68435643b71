/*
 * Licence message kinds, with request and response pairs for activation and info; Undefined is the
 * zero default.
 */
namespace GALNOTO.MessageBus.Common.Message.Licensing
{
    public enum ELicenseMessageType
    {
        Undefined,
        ActivateLicenseRequestMessage,
        ActivateLicenseResponseMessage,
        LicenseInfoRequestMessage,
        LicenseInfoResponseMessage
    }
}
