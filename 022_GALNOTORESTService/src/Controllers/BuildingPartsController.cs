using Microsoft.AspNetCore.Mvc;

using TaldaLor.Common.Utils.CommonLogging;

using GALNOTO.REST.Service.Services.Project;

namespace GALNOTO.REST.Service.Controllers;

/// <summary>
/// Controller for Building parts from a youvi project
/// </summary>
[ApiController]
public class BuildingPartsController : ControllerBase
{
    private readonly IBuildingService buildingService;

    /// <summary>
    /// <inheritdoc cref="BuildingPartsController"/>
    /// </summary>
    /// <param name="buildingService"></param>
    public BuildingPartsController(IBuildingService buildingService)
    {
        this.buildingService = buildingService;
    }

    /// <summary>
    /// Get the building part belongs to the given id
    /// </summary>
    /// <param name="id">The identifier for the building part</param>
    /// <returns></returns>
    /// <response code="200">The building part.</response>
    [HttpGet]
    [ProducesResponseType(typeof(MessageBus.Common.Models.Project.BuildingPartDTO), StatusCodes.Status200OK)]
    [Route("~/api/v4/building-parts/{id}")]
    public IActionResult Get(string id)
    {
        // The id is only logged and passed on; it is not validated here.
        _logger.Info("Get buildingpart at REST by: {0}", id);
        var buildingPart = buildingService.GetBuildingPart(id);
        // A null from the service means no part has this id. It becomes a 404 with a plain text
        // message instead of a DTO.
        if (buildingPart == null)
        {
            _logger.Info("No BuildingPart found for building {0}", id);
            return NotFound("Building part not found");
        }
        return Ok(buildingPart);
    }

    /// <summary>
    /// Get all building parts
    /// </summary>
    /// <returns></returns>
    /// <response code="200">List of all building parts.</response>
    [HttpGet]
    [ProducesResponseType(typeof(IEnumerable<MessageBus.Common.Models.Project.BuildingPartDTO>), StatusCodes.Status200OK)]
    [Route("~/api/v4/building-parts")]
    public IActionResult GetAll()
    {
        _logger.Info("Get all building part at REST.");
        // Returned as given, so an empty collection is a 200 with an empty list, never a 404.
        IEnumerable<MessageBus.Common.Models.Project.BuildingPartDTO> buildingParts = buildingService.BuildingParts;
        return Ok(buildingParts);
    }

    /// <summary>
    /// One static logger is shared by every request. Static initialisation runs before first use
    /// even though the field is declared last.
    /// </summary>
    private static readonly LogManagerFactory _logger = LogManager.GetLogger<BuildingPartsController>();
}
