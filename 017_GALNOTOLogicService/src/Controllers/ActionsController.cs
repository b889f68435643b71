using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using GALNOTO.Logic.Domain.Model;
using GALNOTO.Logic.Service.Interfaces;
using GALNOTO.Logic.Service.Model.Actions;

namespace GALNOTO.Logic.Service.Controllers;

/// <summary>
/// Every endpoint here requires a caller who satisfies the "AdminsOrUsers" policy; the class-level
/// attribute applies to all actions, so there is no anonymous route.
/// </summary>
[ApiController]
[Authorize(Policy = "AdminsOrUsers")]
[Route("api/actions")]
[Produces("application/json")]
[Consumes("application/json")]
public class ActionsController : ControllerBase
{
	private readonly IActionsService _actionsService;

	/// <summary>
	/// Actions service instance available via injection
	/// </summary>
	/// <param name="actionsService">Instance of IActionsService</param>
	public ActionsController(IActionsService actionsService)
	{
		_actionsService = actionsService;
	}

	/// <summary>
	/// Get all actions
	/// </summary>
	[HttpGet]
	[ProducesResponseType(StatusCodes.Status200OK)]
	public async Task<IEnumerable<RoutineAction>> Get()
	{
		return await _actionsService.GetAll();
	}

	/// <summary>
	/// Get routine action
	/// </summary>
	/// <param name="id">id of routine action</param>
	[HttpGet("{id}", Name = "Get-Actions")]
	[ProducesResponseType(StatusCodes.Status200OK)]
	[ProducesResponseType(StatusCodes.Status404NotFound)]
	public async Task<RoutineAction> Get(int id)
	{
		// The declared 404 is not produced here; whatever the service returns for an unknown id is
		// passed through as is.
		return await _actionsService.GetById(id);
	}

	/// <summary>
	/// Create routine action
	/// </summary>
	[HttpPost]
	[ProducesResponseType(typeof(RoutineAction), StatusCodes.Status200OK)]
	[ProducesResponseType(StatusCodes.Status302Found)]
	[ProducesResponseType(StatusCodes.Status400BadRequest)]
	public async Task<RoutineAction> Post([FromBody] CreateActionRequest request)
	{
		return await _actionsService.CreateAction(request);
	}

	/// <summary>
	/// Update routine action
	/// </summary>
	[HttpPut]
	[ProducesResponseType(typeof(RoutineAction), StatusCodes.Status200OK)]
	[ProducesResponseType(typeof(RoutineAction), StatusCodes.Status302Found)]
	[ProducesResponseType(StatusCodes.Status400BadRequest)]
	[ProducesResponseType(StatusCodes.Status404NotFound)]
	public async Task<RoutineAction> Put([FromBody] UpdateActionRequest request)
	{
		// The id to update is carried in the request body, not the route, unlike Get, Delete and
		// ExecuteAction.
		return await _actionsService.UpdateAction(request);
	}
	
	/// <summary>
	/// Delete routine action
	/// </summary>
	/// <param name="id">id of routine action</param>
	[ProducesResponseType(StatusCodes.Status200OK)]
	[ProducesResponseType(StatusCodes.Status403Forbidden)]
	[ProducesResponseType(StatusCodes.Status404NotFound)]
	[HttpDelete("{id}")]
	public async Task<RoutineAction> Delete(int id)
	{
		// Returns the removed action, so callers can still read what was deleted.
		return await _actionsService.DeleteAction(id);
	}
	
	/// <summary>
	/// Execute routine action
	/// </summary>
	/// <param name="id">id of routine action</param>
	[ProducesResponseType(StatusCodes.Status200OK)]
	[ProducesResponseType(StatusCodes.Status404NotFound)]
	[HttpPost("{id}/execute")]
	public async Task<TestResult> ExecuteAction(int id)
	{
		// Runs the action immediately on each request; calling it again runs it again, so a POST
		// retry can trigger the routine twice.
		return await _actionsService.ExecuteAction(id);
	}
	
}
