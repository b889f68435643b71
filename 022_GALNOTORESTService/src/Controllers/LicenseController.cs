/*
 * Lists, activates and looks up licenses. The list action first builds a map of plugin definitions
 * keyed by their license product key. It then appends plugin licenses, built by the license
 * service from that map, after the standard licenses. Activation is limited to the "Admins" policy
 * and, when it succeeds, enables the optional device for the same product key. The single lookup
 * passes a hardware key, computed once per process, to the license service.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.LicenseManager.Hardware;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GALNOTO.MessageBus.Common.Models.Plugins;
using GALNOTO.MessageBus.Common.Models.SimpleResponse;
using GALNOTO.REST.Service.Models.DTO.License;
using GALNOTO.REST.Service.Services.License;
using GALNOTO.REST.Service.Services.OptionalDevices;
using GALNOTO.REST.Service.Services.Plugins;

namespace GALNOTO.REST.Service.Controllers
{
    /// <summary>
    /// License controller.
    /// </summary>
    [ApiController]
    public class LicenseController : ControllerBase
    {

        private static readonly LogManagerFactory logger = LogManager.GetLogger<LicenseController>();

        /// <summary>
        /// Computed once, when the type is first used, and shared by all requests. Substring(0, 46)
        /// needs a generated key of at least 46 characters, or the type initializer throws.
        /// </summary>
        private static readonly string HardwareGeneratedKey = HardwareKeyGenerator.GenerateHardwareKey().Substring(0, 46);

        private readonly Services.License.ILicenseService licenseService;
        private readonly IOptionalDevicesService _optionalDevicesService;
        private readonly IPluginsService _pluginsService;

        /// <summary>
        /// Ctor.
        /// </summary>
        public LicenseController(
            Services.License.ILicenseService licenseService,
            IOptionalDevicesService optionalDevicesService,
            IPluginsService pluginsService)
        {
            this.licenseService = licenseService;
            this._optionalDevicesService = optionalDevicesService;
            _pluginsService = pluginsService;
        }

        /// <summary>
        /// Gets all licenses (this server + gateway).
        /// </summary>
        [HttpGet]
        [ProducesResponseType(typeof(List<LicenseModelDTO>), 200)]
        [Route("~/api/v4/licenses")]
        public async Task<IActionResult> GetAllLicenses()
        {
            // Available plugins => can have license for yet non existing plugin
            var pluginDefinitions = (await _pluginsService.GetPluginDefinitions()).ToDictionary(p => GetPluginLicenseKey(p), p => p);
            var stdLicenses = await licenseService.GetStandardLicences();

            // The map was keyed through GetPluginLicenseKey, and ToDictionary throws on a
            // duplicate key. If two definitions share a product key, the request fails before it
            // reaches this call.
            var pluginLicenses = licenseService.GetPluginLicenses(pluginDefinitions);

            // Concat is lazy, so both sequences are enumerated only when the result is serialized,
            // with standard licenses first.
            return Ok(stdLicenses.Concat(pluginLicenses));
        }

        /// <summary>
        /// Wraps the plugin service call so it can act as the key selector for ToDictionary.
        /// </summary>
        private string GetPluginLicenseKey(PluginDTO p)
        {
            return _pluginsService.GetLicenseProductKey(p);
        }

        /// <summary>
        /// Activates a license.
        /// </summary>
        [HttpPost]
        [Authorize(Policy = "Admins")]
        [ProducesResponseType(typeof(SimpleBoolResponse), 200)]
        [Route("~/api/v4/license/activate")]
        public IActionResult ActiveLicense(ActiveLicenseDTO licenseInfo)
        {
            // This single result decides both whether the optional device is enabled and what the
            // response reports.
            bool ret = licenseService.ActivateLicense(licenseInfo);

            if (ret)
            {
                // if plugin licence is activated, ensure optional device is enabled
                _optionalDevicesService.EnableOptionalDevice(licenseInfo.ProductKey);
            }

            // A failed activation still returns 200; the outcome is only in the boolean of the
            // body.
            return Ok(new SimpleBoolResponse(ret));
        }

        /// <summary>
        /// Gets a license.
        /// </summary>
        [HttpGet]
        [ProducesResponseType(typeof(TaldaLor.LicenseManager.LicenseService.LicenseModel), 200)]
        [Route("~/api/v4/license")]
        public IActionResult GetLicense(string productKey)
        {
            IActionResult ret = null;
            
            logger.Info("GetLicense() - Product key: " + productKey);

            try
            {
                // A null or empty key gets a 400 with no body, and the service is not called.
                if (string.IsNullOrEmpty(productKey))
                {
                    ret = BadRequest();
                }
                else
                {
                    ret = Ok(licenseService.GetLicense(productKey, HardwareGeneratedKey));
                }
            }
            catch (Exception ex)
            {
                // Unlike the KNX controller, this catch does not rethrow. It logs at error level
                // and returns 500 with the message code as the body.
                var errMsg = "DSKB1";

                logger.Error(errMsg, ex);

                ret = StatusCode(500, errMsg);
            }

            return ret;
        }
    }
}
