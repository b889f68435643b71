/*
 * Read-only building parts, as an enumerable or looked up by string id.
 */
using GALNOTO.MessageBus.Common.Models.Project;

namespace GALNOTO.REST.Service.Services.Project
{
    public interface IBuildingService
    {
        IEnumerable<BuildingPartDTO> BuildingParts { get; }
        BuildingPartDTO GetBuildingPart(string id);
    }
}
