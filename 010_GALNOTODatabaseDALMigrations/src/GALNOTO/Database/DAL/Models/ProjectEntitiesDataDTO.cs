// Row shapes the project queries of MySqlDataProvider load before ProjectDataHelper maps them to ProjectModels;
// no file of the first commit declares them.
namespace GALNOTO.Database.DAL.Models;

internal class ProjectEntitiesDataDTO
{
    public List<KnxGroupRange> AllGroupRanges { get; set; } = new List<KnxGroupRange>();
    public List<SmartHomeBuildingEntityData> SmartHomeBuildingData { get; set; } = new List<SmartHomeBuildingEntityData>();
    public List<DeviceEntityData> AllDevices { get; set; } = new List<DeviceEntityData>();
    public List<ShlDevice> AllSmartHomeDevices { get; set; } = new List<ShlDevice>();
    public List<BuildingEntityData> BuildingData { get; set; } = new List<BuildingEntityData>();
    public List<ProjectAreaLineEntityData> ProjectAreaLineData { get; set; } = new List<ProjectAreaLineEntityData>();
    public List<GroupAddressDataPointEntityData> AllGroupAddressDataPoint { get; set; } = new List<GroupAddressDataPointEntityData>();
    public List<YouviIpFilterRule> AllFilterRules { get; set; } = new List<YouviIpFilterRule>();
    public List<ShlDeviceParentChild> ShlDeviceParentsChildren { get; set; } = new List<ShlDeviceParentChild>();
}

/// <summary>
/// A smart-home building part with one device it holds (null when it holds none).
/// </summary>
internal class SmartHomeBuildingEntityData
{
    public ShlBuildingPart BuildingPart { get; set; }
    public int? SmartHomeDeviceId { get; set; }
}

/// <summary>
/// A project with one of its areas and one line of that area (either null when missing).
/// </summary>
internal class ProjectAreaLineEntityData
{
    public GalnoTo Project { get; set; }
    public KnxArea Area { get; set; }
    public KnxLine Line { get; set; }
}
