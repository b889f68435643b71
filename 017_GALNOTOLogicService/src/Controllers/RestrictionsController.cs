/*
 * Exposes create, read, update and delete endpoints for restrictions under api/restrictions, with
 * each action passing its route id or JSON body straight to the injected restrictions service and
 * returning whatever that service returns. The class-level "Admins" policy applies to every
 * action. The controller keeps no state beyond the service reference.
 */
namespace GALNOTO.Logic.Service.Controllers
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Authorization;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Mvc;
    using GALNOTO.Logic.Domain.Model;
    using GALNOTO.Logic.Service.Interfaces;
    using GALNOTO.Logic.Service.Model.Restrictions;

    [Route("api/restrictions")]
    [ApiController]
    [Consumes("application/json")]
    [Authorize(Policy = "Admins")]
    [Produces("application/json")]
    public class RestrictionsController : ControllerBase
    {
        /// <summary>
        /// Set once by dependency injection; the controller's only dependency.
        /// </summary>
        private readonly IRestrictionsService restrictionsService;

        public RestrictionsController(IRestrictionsService restrictionsService)
        {
            this.restrictionsService = restrictionsService;
        }

        [HttpGet]
        [ProducesResponseType(StatusCodes.Status200OK)]
        public async Task<IEnumerable<Restriction>> Get()
        {
            return await this.restrictionsService.GetAll();
        }

        /// <summary>
        /// The {id} segment binds to int, so a non-numeric segment fails model binding and
        /// [ApiController] answers 400 before the action runs.
        /// </summary>
        [HttpGet("{id}")]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<Restriction> Get(int id)
        {
            return await this.restrictionsService.GetById(id);
        }

        /// <summary>
        /// Under [ApiController], a body that fails validation is rejected with 400 before the
        /// service is called.
        /// </summary>
        [HttpPost]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status302Found)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        public async Task<Restriction> CreateRestriction([FromBody] CreateRestrictionRequest request)
        {
            return await this.restrictionsService.CreateRestriction(request);
        }

        /// <summary>
        /// The route has no id, so the restriction to update is identified inside the request body.
        /// </summary>
        [HttpPut]
        [ProducesResponseType(typeof(RoutineAction), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(RoutineAction), StatusCodes.Status302Found)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<Restriction> Put([FromBody] UpdateRestrictionRequest request)
        {
            return await this.restrictionsService.UpdateRestriction(request);
        }

        /// <summary>
        /// Returns the restriction the service reports as deleted.
        /// </summary>
        [HttpDelete("{id}")]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<Restriction> DeleteRestriction(int id)
        {
            return await this.restrictionsService.DeleteRestriction(id);
        }
    }
}
