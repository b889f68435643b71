/*
 * License contract. It checks a key pair for validity, lists standard licences asynchronously,
 * activates a license from a DTO with a bool result, fetches a LicenseModel, and builds plugin
 * license DTOs from a string-keyed plugin dictionary.
 */
using TaldaLor.LicenseManager.LicenseService;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Models.Plugins;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.REST.Service.Models;
using GALNOTO.REST.Service.Models.DTO.License;

namespace GALNOTO.REST.Service.Services.License
{
    public interface ILicenseService : IDisposable
    {
        /// <summary>
        /// Both license events pass the affected LicenseModel as their argument.
        /// </summary>
        event EventHandler<LicenseModel> InvalidLicenseDetected;
        event EventHandler<LicenseModel> LicenseActivated;

        bool IsValidLicense(string hardwareKey, string productKey);

        Task<IEnumerable<LicenseModelDTO>> GetStandardLicences();

        bool ActivateLicense(ActiveLicenseDTO license);

        /// <summary>
        /// Takes the product key first, the reverse of IsValidLicense's order; swapped strings
        /// still compile, so check the argument order at each call.
        /// </summary>
        LicenseModel GetLicense(string productKey, string hardwareKey);

        IEnumerable<LicenseModelDTO> GetPluginLicenses(IDictionary<string, PluginDTO> productKeysForPlugins);
    }
}
