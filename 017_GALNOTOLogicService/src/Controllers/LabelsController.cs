/*
 * Exposes admin-only JSON endpoints under api/labels for listing, reading, creating, updating and
 * deleting labels, and for attaching or detaching a label on a routine. Every action passes its
 * route values or body straight to the injected labels service and returns that service's result
 * unchanged. The controller keeps no state beyond the service reference.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using GALNOTO.Logic.Domain.Model;
using GALNOTO.Logic.Service.Interfaces;
using GALNOTO.Logic.Service.Model.Labels;

namespace GALNOTO.Logic.Service.Controllers
{
  /// <summary>
  /// ApiController makes model-validation failures on the body-bound requests return 400 before an
  /// action runs, and the class-level Authorize applies the Admins policy to every action below.
  /// </summary>
  [ApiController]
  [Route("api/labels")]
  [Consumes("application/json")]
  [Produces("application/json")]
  [Authorize(Policy = "Admins")]
  public class LabelsController : ControllerBase
  {
    /// <summary>
    /// Set once by the constructor from dependency injection and shared by all actions of this
    /// request-scoped controller.
    /// </summary>
    private readonly ILabelsService labelsService;

    public LabelsController(ILabelsService labelsService)
    {
      this.labelsService = labelsService;
    }


    /// <summary>
    /// Gets all labels.
    /// </summary>
    [HttpGet]
    [ProducesResponseType(typeof(IEnumerable<Label>), StatusCodes.Status200OK)]
    public async Task<IEnumerable<Label>> Get()
    {
      return await labelsService.GetAll();
    }


    /// <summary>
    /// Gets a specific label by id.
    /// </summary>
    [HttpGet("{id}", Name = "Get-Label")]
    [ProducesResponseType(typeof(Label), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status404NotFound)]
    public async Task<Label> Get(int id)
    {
      // The id comes from the route segment; the route name Get-Label lets other actions generate
      // links to this endpoint.
      return await labelsService.GetById(id);
    }

    /// <summary>
    /// Creates a new label.
    /// </summary>
    [HttpPost]
    [ProducesResponseType(typeof(Label), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    public async Task<Label> Post([FromBody] CreateLabelRequest request)
    {
      return await labelsService.CreateLabel(request);
    }

    /// <summary>
    /// Updates a label.
    /// </summary>
    [HttpPut]
    [ProducesResponseType(typeof(Label), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    [ProducesResponseType(StatusCodes.Status404NotFound)]
    public async Task<Label> Put([FromBody] UpdateLabelRequest request)
    {
      // The route has no id segment, so the label to update is identified only by the body.
      return await labelsService.UpdateLabel(request);
    }

    /// <summary>
    /// Deletes a label.
    /// </summary>
    [ProducesResponseType(typeof(Label), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status403Forbidden)]
    [ProducesResponseType(StatusCodes.Status404NotFound)]
    [HttpDelete("{id}")]
    public async Task<Label> Delete(int id)
    {
      return await labelsService.DeleteLabel(id);
    }


    /// <summary>
    /// Adds a label to a routine.
    /// </summary>
    [ProducesResponseType(typeof(Label), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status404NotFound)]
    [HttpPost("{labelId}/add-to-routine/{routineId}")]
    public async Task<Label> AddLabelToRoutine(int labelId, int routineId)
    {
      // Both ids come from route segments, so no request body is read.
      return await labelsService.AddLabelToRoutine(labelId, routineId);
    }


    /// <summary>
    /// Removes a label from a routine.
    /// </summary>
    [ProducesResponseType(typeof(Label), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status404NotFound)]
    [HttpPost("{labelId}/remove-from-routine/{routineId}")]
    public async Task<Label> RemoveLabelFromRoutine(int labelId, int routineId)
    {
      // Removal also uses POST, so this route differs from the add route only by its middle
      // segment.
      return await labelsService.RemoveLabelFromRoutine(labelId, routineId);
    }
  }
}
