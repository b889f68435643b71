using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using GALNOTO.Logic.Domain.Model.Triggers;
using GALNOTO.Logic.Service.Interfaces;
using GALNOTO.Logic.Service.Model.Triggers;

namespace GALNOTO.Logic.Service.Controllers
{
    /// <summary>
    /// Trigger ressource.
    /// </summary>
    [Authorize(Policy = "AdminsOrUsers")]
    [Route("api/triggers")]
    [ApiController]
    [Produces("application/json")]
    [Consumes("application/json")]
    public class TriggersController : ControllerBase
    {
        private readonly ITriggersService triggersService;

        /// <summary>
        /// DI Constructor
        /// </summary>
        /// <param name="triggersService">triggers business service</param>
        public TriggersController(ITriggersService triggersService)
        {
            this.triggersService = triggersService;
        }

        /// <summary>
        /// Returns all triggers that are stored in database
        /// </summary>
        [HttpGet]
        [ProducesResponseType(typeof(IEnumerable<Trigger>), StatusCodes.Status200OK)]
        public async Task<IEnumerable<Trigger>> Get()
        {
            // Returns every stored trigger in one response, with no paging or filtering.
            return await this.triggersService.GetAll();
        }

        /// <summary>
        /// Returns a trigger by its id.
        /// </summary>
        /// <param name="id">id of the required trigger</param>
        [HttpGet("{id}")]
        [ProducesResponseType(typeof(Trigger), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<Trigger?> Get(int id)
        {
            // If the service returns null, the default output formatters send 204 No Content
            // rather than 404.
            return await this.triggersService.GetById(id);
        }

        /// <summary>
        /// Creates a trigger and stores it in the database.
        /// </summary>
        [HttpPost]
        [ProducesResponseType(typeof(Trigger), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status302Found)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        public async Task<Trigger> CreateTrigger([FromBody] CreateTriggerRequest request)
        {
            return await this.triggersService.CreateTrigger(request);
        }

        /// <summary>
        /// Updates a trigger and stores it in the database.
        /// </summary>
        [HttpPut]
        [ProducesResponseType(typeof(Trigger), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status302Found)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<Trigger> UpdateTrigger([FromBody] UpdateTriggerRequest request)
        {
            // The route carries no id, so the trigger to update is identified only by the request
            // body.
            return await this.triggersService.UpdateTrigger(request);
        }

        /// <summary>
        /// Deletes a trigger from the database.
        /// </summary>
        /// <param name="id">id of the required trigger</param>
        [HttpDelete("{id}")]
        [ProducesResponseType(typeof(Trigger), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<Trigger> DeleteTrigger(int id)
        {
            // The route id is bound as int, so a non-numeric id fails model binding and
            // ApiController answers 400 before the service is called.
            return await this.triggersService.DeleteTrigger(id);
        }

        /// <summary>
        /// Activate a http-trigger
        /// </summary>
        /// <param name="id">id of the required trigger</param>
        [AllowAnonymous]
        [HttpGet("http-trigger/{id}")]
        [ProducesResponseType(typeof(Trigger), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<HttpTrigger> ActivateHttpTrigger(int id)
        {
            // AllowAnonymous overrides the class-level AdminsOrUsers policy, so this GET activates
            // a trigger for any caller that knows its id, with no token.
            return await this.triggersService.ActivateHttpTrigger(id);
        }
    }
}
