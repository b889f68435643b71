// Stand-in for the TaldaLor.LicenseManager library, which is not available: only the members this code calls.
namespace TaldaLor.LicenseManager.LicenseService
{
    /// <summary>
    /// Product keys of the optional device licences. The real keys are not known: their names stand in, so no
    /// licence the manager issues carries them (and the stand-in manager refuses every key anyway).
    /// </summary>
    public static class LicenseHelper
    {
        public const string SKIOT_PROD_KEY = nameof(SKIOT_PROD_KEY);
        public const string SKTOUCH_PROD_KEY = nameof(SKTOUCH_PROD_KEY);
    }
}
