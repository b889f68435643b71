/*
 * Creates a trial license for a product and hardware key pair and tells whether one was already
 * created.
 */
using TaldaLor.LicenseManager.LicenseService;

namespace GALNOTO.REST.Service.Services.License.TrialMark;

public interface ITrialMark
{
    LicenseModel CreateTrialLicenseForProduct(string productKey, string hardwareKey);
    bool IsTrailLicenseAlreadyCreated(string productKey, string hardwareKey);
}
