using System.Net;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using GALNOTO.Logic.Service.Interfaces;

namespace GALNOTO.Logic.Service.Controllers
{
    /// <summary>
    /// Every action here requires a caller satisfying the "Admins" policy; unauthenticated or
    /// non-admin requests are rejected before the action runs.
    /// </summary>
    [Authorize(Policy = "Admins")]
    [Route("api/licenses")]
    [ApiController]
    public class LicenseController : ControllerBase
    {
        private readonly ILicenseService lService;

        public LicenseController(ILicenseService licenseService)
        {
            lService = licenseService;
        }

        /// <summary>
        /// Checks if the license is still valid.
        /// </summary>
        /// <response code="200">Checked license and returns true if the license is still valid</response>
        [HttpGet]
        [ProducesResponseType((int)HttpStatusCode.OK)]
        public async Task<bool> IsLicenseValid()
        {
            // The result is serialized as a bare JSON true or false with status 200.
            return await lService.IsLicenseValid();
        }
    }
}
