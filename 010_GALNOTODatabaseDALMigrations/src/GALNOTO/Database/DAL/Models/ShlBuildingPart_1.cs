/*
 * Plain settable properties for one building-part record, with no logic or validation of its own.
 */
namespace GALNOTO.Database.DAL.Models;

public partial class ShlBuildingPart
{
    public int BuildingId { get; set; }
    public string Name { get; set; }
    public ulong LastUpdate { get; set; }
    public string Description { get; set; }
    public string NameHash { get; set; }
    public int NumberFloors { get; set; }
}
