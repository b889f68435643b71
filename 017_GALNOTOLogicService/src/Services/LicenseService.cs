/*
 * Decides whether the current license allows use by fetching it through the injected REST service
 * and accepting only the develop and unlimited license types.
 */
using System.Threading.Tasks;
using GALNOTO.Logic.Service.Interfaces;

namespace GALNOTO.Logic.Service.Services
{
    public class LicenseService : ILicenseService
    {
        private IYouviRestService _restService;
        public LicenseService(IYouviRestService restService) 
        {
            _restService = restService;
        }
        
        public async Task<bool> IsLicenseValid()
        {
            var license = await _restService.FetchLicense();
            bool isValid = false;
            // Any license type other than these two leaves the result false.
            if (license.LicenseType == Model.License.LicenseTypes.YOUVI_DEVELOP 
                || license.LicenseType == Model.License.LicenseTypes.YOUVI_UNLIMITED)
            {
                isValid = true;
            }
            return isValid;
        }
    }
}
