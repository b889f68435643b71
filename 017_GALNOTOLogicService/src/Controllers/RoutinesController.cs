/*
 * Exposes routine create, read, update, delete, testing and run history over HTTP under
 * api/routines, allowed only by the AdminsOrUsers policy. Each action hands its input to the
 * injected IRoutinesService and returns that result as JSON. The controller keeps no state beyond
 * that service reference.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using GALNOTO.Logic.Domain.Model;
using GALNOTO.Logic.Service.Interfaces;
using GALNOTO.Logic.Service.Model.Routines;

namespace GALNOTO.Logic.Service.Controllers;

[Authorize(Policy = "AdminsOrUsers")]
[Route("api/routines")]
[ApiController]
[Produces("application/json")]
[Consumes("application/json")]
public class RoutinesController : ControllerBase
{
    private readonly IRoutinesService _routinesService;

    public RoutinesController(IRoutinesService routinesService)
    {
        _routinesService = routinesService;
    }

    [HttpGet]
    [ProducesResponseType(StatusCodes.Status200OK)]
    public async Task<IEnumerable<Routine>> Get() => await _routinesService.GetAll();

    [HttpGet("{id}", Name = "Get-Routines")]
    [ProducesResponseType(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status404NotFound)]
    public async Task<Routine> Get(int id) => await _routinesService.GetById(id);


    [HttpPost]
    [ProducesResponseType(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status302Found)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    public async Task<Routine> Post([FromBody] CreateRoutineRequest request) =>
        await _routinesService.CreateRoutine(request);

    /// <summary>
    /// The request body carries everything Put passes on, since this route has no id segment,
    /// unlike Get and Delete.
    /// </summary>
    [HttpPut]
    [ProducesResponseType(typeof(Routine), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(Routine), StatusCodes.Status302Found)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    [ProducesResponseType(StatusCodes.Status404NotFound)]
    public async Task<Routine> Put([FromBody] UpdateRoutineRequest request) =>
        await _routinesService.UpdateRoutine(request);


    [HttpDelete("{id}")]
    [ProducesResponseType(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status404NotFound)]
    public async Task<Routine> Delete(int id) => await _routinesService.DeleteRoutine(id);

    /// <summary>
    /// Awaits twice: the routine is first fetched by the request's Id, then its own Test method
    /// runs with the request's PerformChecks flag. ApiController binds this complex parameter from
    /// the body even without FromBody.
    /// </summary>
    [HttpPost("test")]
    [ProducesResponseType(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    public async Task<TestResult> Test(TestRoutineRequest request) =>
        await (await _routinesService.GetById(request.Id)).Test(request.PerformChecks);


    /// <summary>
    /// Items and offset come from the query string, default to 100 and 0, and go to the service as
    /// given.
    /// </summary>
    [HttpGet("history")]
    [ProducesResponseType(StatusCodes.Status200OK)]
    public async Task<IEnumerable<RoutineHistoryItem>> GetRoutineHistory(int items = 100, int offset = 0) =>
        await _routinesService.GetRoutineHistories(items, offset);
}
