using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;

// ReSharper disable All
namespace GALNOTO.REST.Service.SmartHomeParser;

public partial class SmartHomeDeviceParser
{
#if OTHER_VERSION // repeat of the Logger in SmartHomeDeviceParser.DefinedAndComplexDevices.cs (that one names the class)
    private static readonly LogManagerFactory Logger = LogManager.GetLogger();
#endif
    private static readonly string[] WindowContactNames = new string[5] { "Fensterkontakt", "Fensterflügelkontakt", "Fensterfluegelkontakt", "Tor", "Tuer" };
    private static readonly string[] FeedbackMarkers = new string[1] { "rück" };
    /// <summary>
    /// Room id used for devices without a room.
    /// </summary>
    public const string UnassignedDevicesRoomId = "UADR";
    public const string BuildingRootId = "ROOT";
    private static readonly IDictionary<string, string> DeviceTypeAliases = new Dictionary<string, string>
    {
        {
            "RM/S4.x1-TKM",
            "TKM/S4.x1"
        },
        { "RM1", "RM/1" },
        {
            "RM4.x1-1",
            "RM/4.x1.1"
        },
        {
            "RM/3.2.2-Mini",
            "RM/3.2.2 3-Gang FB 1 LCN-Taster"
        },
        {
            "3602000201",
            "RM PB Sx3-S.ST/KX Glasfront schwarz Pheno (3-fach) 3602000201"
        }
    };

    public static IEnumerable<SmartHomeDevice> Parse(ProjectModel projectModel, DeviceFactory deviceFactory)
    {
        //Get the flattened ets model from project document
        List<DeviceDTO> allDevices = GetAllDevices(projectModel.Topology);

        //Get group addresses on devices
        var allGroupAdresses = GetGroupAddresses(allDevices);
        //Get the use count of the devicegroup addresses
        var groupAdresesCount = GetGroupAddressUseCount(allDevices);

        //Filter and get simple(not function relevant) devices to skip assigning functions
        HashSet<KnxDevice> simpleDevicesWithDefinition = GetDevicesWithDefinitions(allDevices, groupAdresesCount, allGroupAdresses, deviceFactory);

        var allFunctions = GetAllEtsFunctions(projectModel);

        //Create usable functions list
        List<EpdFunction> allEpdFunctions = CreateFunctionsList(allDevices, allFunctions);

        // Complex devices are added before simple ones so the simple pass can see them in
        // simpleDevicesWithDefinition; swapping these two lines changes which functions the simple
        // pass treats as taken.
        simpleDevicesWithDefinition.UnionWith(GetComplexDevices(allEpdFunctions, groupAdresesCount, deviceFactory));
        // The set is passed in while UnionWith adds to it, so GetSimpleDevices must finish
        // enumerating its result before the union changes the set.
        simpleDevicesWithDefinition.UnionWith(GetSimpleDevices(allEpdFunctions, groupAdresesCount, simpleDevicesWithDefinition, deviceFactory));

        // Lights that survive as several devices are reduced here, after both passes, because the
        // HashSet only drops devices that compare equal.
        return DevicesWithoutDuplicateLights(simpleDevicesWithDefinition);
    }

    private static IEnumerable<FunctionDTO> GetAllEtsFunctions(ProjectModel projectModel)
    {
        return projectModel.BuildingParts.SelectMany(GetFunctionsRecursive);
    }

    private static IEnumerable<FunctionDTO> GetFunctionsRecursive(BuildingPartDTO buildingPart)
    {
        var directFunctions = buildingPart.Functions;
        // Recurses into every nested building part; a part with no children yields only its own
        // functions.
        var childFunctions = buildingPart.BuildingParts.SelectMany(childBuildingPart => GetFunctionsRecursive(childBuildingPart));
        return directFunctions.Concat(childFunctions);
    }

    private static IDictionary<EpdGroupAddress, int> GetGroupAddressUseCount(List<DeviceDTO>? allDevices)
    {
        // Counts only datapoints of devices whose Flags is set, so the counts can be lower than
        // the full address set from GetGroupAddresses; an address linked twice on one device
        // counts twice. Grouping relies on EpdGroupAddress equality, so two entries that differ
        // only in description count separately.
        return allDevices.SelectMany(x => x.Datapoints, (device, link) => new { device, link }).Where(pair => pair.device.Flags != null).SelectMany(pair => pair.link.GroupAddresses, (pair, groupAddress) => new EpdGroupAddress(groupAddress.Address, groupAddress.Description, groupAddress.AdditionalAddressInfo)).GroupBy(x => x).ToDictionary(x => x.Key, x => x.Count());
    }

    private static IEnumerable<EpdGroupAddress> GetGroupAddresses(List<DeviceDTO>? allDevices)
    {
        // Unlike the use count, this keeps addresses from devices without flags and drops repeats
        // through the HashSet.
        return allDevices.SelectMany(x => x.Datapoints, (device, link) => new { device, link }).SelectMany(pair => pair.link.GroupAddresses, (pair, groupAddress) => new EpdGroupAddress(groupAddress.Address, groupAddress.Description, groupAddress.AdditionalAddressInfo)).ToHashSet();
    }

    private static List<DeviceDTO> GetAllDevices(TopologyDTO projectModel)
    {
        // Flattens areas, then lines, then the device values of each line; an empty topology gives
        // an empty list.
        return projectModel.Areas.SelectMany(x => x.Lines, (area, line) => new { area, line }).SelectMany(pair => pair.line.Devices.Values, (pair, device) => device).ToList();
    }
}
