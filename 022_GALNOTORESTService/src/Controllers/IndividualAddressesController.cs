/*
 * Serves individual address records over HTTP under api/v4/individual-addresses, reading from the
 * injected service's IndividualAddresses collection and creating through its
 * CreateIndividualAddress call. Only the create action is restricted, to callers meeting the
 * "Admins" authorization policy.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using GALNOTO.REST.Service.Services.Project;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.MessageBus.Common.Models.Project;

namespace GALNOTO.REST.Service.Controllers
{
    [ApiController]
    public class IndividualAddressesController : ControllerBase
    {

        private static readonly LogManagerFactory _log = LogManager.GetLogger<IndividualAddressesController>();

        /// <summary>
        /// Set once by the constructor; every action reads or writes through it.
        /// </summary>
        private readonly IIndividualAddressesService _inidividualAddressesService;

        public IndividualAddressesController(IIndividualAddressesService inidividualAddressesService)
        {
            _inidividualAddressesService = inidividualAddressesService;
        }


        [HttpGet]
        [Route("~/api/v4/individual-addresses/{address}")]
        [ProducesResponseType(typeof(IndividualAddressDTO), StatusCodes.Status200OK)]
        public IActionResult Get(string address)
        {
            _log.Info("Call Get with Address: {var}", address);
            // Exact, case-sensitive match: no match yields null (mapped to 404), while two entries
            // with the same address make SingleOrDefault throw.
            var ret = this._inidividualAddressesService.IndividualAddresses.SingleOrDefault(a => a.Address == address);
            if (ret == null)
            {
                _log.Info("Address {var} do not exist.", address);
                return NotFound("IndividualAddress do not exist");
            }
            return Ok(ret);
        }

        [HttpGet]
        [Route("~/api/v4/individual-addresses")]
        [ProducesResponseType(typeof(IEnumerable<IndividualAddressDTO>), StatusCodes.Status200OK)]
        public IActionResult GetAll()
        {
            _log.Info("Call GetAll");
            // The service collection is returned as-is with 200, including when it is empty.
            var ret = this._inidividualAddressesService.IndividualAddresses;
            return Ok(ret);
        }
     
        [HttpPost]
        [Route("~/api/v4/individual-addresses")]
        [ProducesResponseType(typeof(IndividualAddressDTO), StatusCodes.Status200OK)]
        [Authorize(Policy = "Admins")]
        public IActionResult Create(IndividualAddressDTO model)
        {
            _log.Info("Call Store with Input: {var}", model);
            var ret = this._inidividualAddressesService.CreateIndividualAddress(model);
            // A non-null result counts as success, but the response body is the posted model, not
            // the service's result.
            if (ret != null) return StatusCode(StatusCodes.Status200OK, model);
            _log.Info("Address {var} already exist.", model);
            // Any null result from the service is reported as an existing address with 409.
            return Conflict("Address already exist");
        }
    }
}
