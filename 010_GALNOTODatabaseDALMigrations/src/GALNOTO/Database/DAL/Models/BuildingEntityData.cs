/*
 * Pairs a building part and a function with an optional group address id.
 */
namespace GALNOTO.Database.DAL.Models;

internal class BuildingEntityData
{
    public KnxBuildingPart BuildingPart { get; set; }
    public KnxFunction Function { get; set; }
    public int? GroupAddressId { get; set; }
}
