/*
 * Exposes state records as a JSON HTTP API under api/states. Each action passes its input straight
 * to the injected states service and returns that service's result as the response body. The
 * controller keeps no data of its own, so the service decides every lookup, change and deletion.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using GALNOTO.Logic.Domain.Model;
using GALNOTO.Logic.Service.Interfaces;
using GALNOTO.Logic.Service.Model.States;

namespace GALNOTO.Logic.Service.Controllers
{
    /// <summary>
    /// Because the Admins policy is on the class, every action requires a caller who satisfies it
    /// before any service call runs.
    /// </summary>
    [Authorize(Policy = "Admins")]
    [Route("api/states")]
    [ApiController]
    [Produces("application/json")]
    [Consumes("application/json")]
    public class StatesController : ControllerBase
    {
        private readonly IStatesService _statesService;

        public StatesController(IStatesService statesService)
        {
            // This service instance is the only collaborator used by every action below.
            _statesService = statesService;
        }

        /// <summary>
        /// Get all states
        /// </summary>
        [HttpGet]
        [ProducesResponseType(typeof(IEnumerable<State>), StatusCodes.Status200OK)]
        public async Task<IEnumerable<State>> Get()
        {
            return await _statesService.GetAll();
        }

        /// <summary>
        /// Get state by id
        /// </summary>
        [HttpGet("{id}")]
        [ProducesResponseType(typeof(State), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<State> Get(int id)
        {
            // The listed 404 only documents the endpoint; this method returns whatever the service
            // gives back.
            return await _statesService.GetById(id);
        }

        /// <summary>
        /// Create state
        /// </summary>
        [HttpPost]
        [ProducesResponseType(typeof(State), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        public async Task<State> Post([FromBody] CreateStateRequest request)
        {
            // Because of ApiController, a body that fails model validation gets a 400 response
            // before this line runs.
            return await _statesService.CreateState(request);
        }

        /// <summary>
        /// Update state
        /// </summary>
        [HttpPut]
        [ProducesResponseType(typeof(State), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<State> Put([FromBody] UpdateStateRequest request)
        {
            // This PUT has no id in its route, so any target record must come from the request
            // body.
            return await _statesService.UpdateState(request);
        }

        /// <summary>
        /// Set state value
        /// </summary>
        [HttpPost("set-value")]
        [ProducesResponseType(typeof(State), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<State> SetState(ChangeStateValueRequest request)
        {
            // Even without FromBody, ApiController binds this complex-type parameter from the
            // request body.
            return await _statesService.ChangeState(request);
        }

        /// <summary>
        /// Delete state by id
        /// </summary>
        [ProducesResponseType(typeof(State), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status403Forbidden)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        [HttpDelete("{id}")]
        public async Task<State> Delete(int id)
        {
            return await _statesService.DeleteState(id);
        }
    }
}
