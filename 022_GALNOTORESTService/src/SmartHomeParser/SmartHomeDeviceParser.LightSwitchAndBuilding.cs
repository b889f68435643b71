/*
 * Turns EPD light-switch functions into KNX light switches, drops repeated switches and builds the
 * project's building tree. GetDevicesFromLightSwitch picks a switch datapoint and an optional list
 * datapoint, and uses GetMainAddress to choose the group address that other functions use least.
 * GetBuildingWithDevices first collects functions from every building part. It then turns each
 * non-hardware part into a sub part; these calls share one set of GUIDs. After that it adds a part
 * for unassigned devices and numbers the parts in name order, with the unassigned parts last.
 */
namespace GALNOTO.REST.Service.SmartHomeParser;

using System;
using System.Collections.Generic;
using System.Linq;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.REST.Service.Models;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.Project;

public partial class SmartHomeDeviceParser
{
    /// <summary>
    /// Creates light switches from the given <paramref name="function"/>.
    /// </summary>
    private static HashSet<KnxLightSwitch> GetDevicesFromLightSwitch(EpdFunction function,
        IDictionary<EpdGroupAddress, int> groupAddressUseCount, DeviceFactory factory)
    {
        var result = new HashSet<KnxLightSwitch>();

        #region Read datapoints

        // A critical switch datapoint is preferred; otherwise a non-critical one is used.
        EpdDatapoint? datapointSwitch =
            function.Datapoints.FirstOrDefault(d => d is { Critical: true, Name: LightSwitchDatapointName });
        // First throws if the function has no datapoint with the switch name, so every function
        // passed in must have one.
        datapointSwitch ??= function.Datapoints.First(d => d.Name == LightSwitchDatapointName);

        EpdDatapoint? datapointList = function.Datapoints.FirstOrDefault(d =>
            d is { Critical: true, Name: ShlDefinitions.LightDimmingDatapoints.LightSwitchListDatapointName });
        // Fallback order is a critical list datapoint, then any datapoint named
        // LightSwitchListDatapointName, then a critical type-1 datapoint; if none matches, the
        // value stays null.
        datapointList ??= function.Datapoints.FirstOrDefault(d => d.Name == LightSwitchListDatapointName);
        datapointList ??= function.Datapoints.FirstOrDefault(d =>
            d is { Critical: true, Name: ShlDefinitions.LightDimmingDatapoints.LightSwitchType1DatapointName });

        #endregion

        // The switch status uses the least-shared group address of the switch datapoint, not just
        // its first one.
        var addressKey = GetMainAddress(datapointSwitch, groupAddressUseCount);
        var type = datapointSwitch.GroupAddresses.First(g => g.Address == addressKey).Description;

        var switchStatusDatapoint = new DeviceDatapoint(addressKey, TaldaLor.API.TaldaLorAPI.CreateDPTInstance(typeof(TaldaLor.API.Model.DatapointTypes.DPTSwitch)),
            datapointSwitch.ReadFlag, false, EDatapointRole.LightDimmingAction);

        // Use the list datapoint's address and read flag, if a list datapoint is present.
        var listAddress = datapointList is null ? addressKey : datapointList.GroupAddresses.First().Address;
        var readFlag =  datapointList is null ? datapointSwitch.ReadFlag : datapointList.ReadFlag;

        var lightSwitchDatapoint = new DeviceDatapoint(listAddress, TaldaLor.API.TaldaLorAPI.CreateDPTInstance(typeof(TaldaLor.API.Model.DatapointTypes.DPTSwitch)), readFlag, true, EDatapointRole.LightDimmingLightSwitch);
        
        // The name is derived from both device datapoints and from every group address of the
        // function; the returned set holds this single switch.
        result.Add(factory.CreateLightSwitch(
            ParserShared.GetDeviceName(new[] { switchStatusDatapoint, lightSwitchDatapoint },
                function.Datapoints.SelectMany(d => d.GroupAddresses)),
            switchStatusDatapoint, lightSwitchDatapoint));

        return result;
    }

    /// <summary>
    /// Returns the first group address missing from the use-count map; otherwise it returns the one
    /// with the lowest count, and on ties the earliest one wins. For example, counts A=3, B=1, C=1
    /// give B. First throws if the datapoint has no group addresses.
    /// </summary>
    public static string GetMainAddress(EpdDatapoint datapoint,
        IDictionary<EpdGroupAddress, int> groupAddressUseCount)
    {
        var mainAddress = datapoint.GroupAddresses.First();
        // An address used by no other function is taken at once, without comparing counts.
        if (!groupAddressUseCount.ContainsKey(mainAddress)) return mainAddress.Address;
        var addressCount = groupAddressUseCount[mainAddress];
        foreach (var address in datapoint.GroupAddresses)
        {
            if (!groupAddressUseCount.ContainsKey(address)) return address.Address;
            if (groupAddressUseCount[address] >= addressCount) continue;
            mainAddress = address;
            addressCount = groupAddressUseCount[address];
        }

        return mainAddress.Address;
    }

    private static HashSet<KnxDevice> DevicesWithoutDuplicateLights(HashSet<KnxDevice> devices)
    {
        var result = new HashSet<KnxDevice>();

        var lightSwitchList = new HashSet<KnxLightSwitch>();
        
        foreach (var device in devices)
        {
            switch (device)
            {
                case KnxLightSwitch ls:
                {
                    // The key XORs one bit per address, taken from the third "/"-separated part of
                    // each address. Two switches count as duplicates when their keys match and they
                    // use the same addresses, so the order of the two addresses does not matter.
                    byte addressHashValue = 0;
                        
                    foreach (string? address in new[]{ ls.SwichStatusDatapoint.Address, ls.LightSwitchDatapoint.Address })
                    {
                        // For example, "1/2/3" gives 1<<3 = 8 and "1/2/5" gives 32, so the key is
                        // 40. The byte cast keeps only the low eight bits, and two equal addresses
                        // cancel out to 0. int.Parse throws when an address has fewer than three
                        // parts or a part that is not a number.
                        addressHashValue ^= (byte)(1 << int.Parse(address.Split(new[]{'/'})[2]));
                    }

                    // Only the first light switch with a given key and addresses is kept. Later ones
                    // with the same key and addresses are dropped, and all other device kinds are
                    // kept as they are.
                    if (!lightSwitchList.Any(l => 
                        {
                            // The key of each kept switch is worked out again on every comparison,
                            // because only the switches themselves are stored.
                            byte existingAddressHash = 0;
                            
                            foreach (string? existingAddress in new[] 
                                     { l.SwichStatusDatapoint.Address, l.LightSwitchDatapoint.Address }) 
                            {
                                existingAddressHash ^= (byte)(1 << int.Parse(existingAddress.Split(new[]{'/'})[2]));
                            }
                            
                            // Equal keys alone are not enough; SetEquals compares the actual
                            // address strings, in either order.
                            return addressHashValue == existingAddressHash &&
                                   new HashSet<string?> { l.SwichStatusDatapoint.Address, l.LightSwitchDatapoint.Address }
                                       .SetEquals(new[] { ls.SwichStatusDatapoint.Address, ls.LightSwitchDatapoint.Address });
                        }))
                    {
                        result.Add(ls);
                        lightSwitchList.Add(ls);
                    }

                    break;
                }
                default:
                    result.Add(device);
                    break;
            }
        }

        return result;
    }
    
    /// <summary>
    /// Joins the functions of hardware devices only, in device order; all other devices add
    /// nothing.
    /// </summary>
    private static List<EpdFunction> CreateFunctionsList(IList<DeviceDTO> devices, IEnumerable<FunctionDTO> functions)
    {
        var result = new List<EpdFunction>();

        foreach (var device in devices.Where(d => d.IsHardwareDevice))
        {
            result.AddRange(EpdFunctionParser.CreateFunctionsList(device, functions));
        }

        return result;
    }

    public static EpdBuildingPart GetBuildingWithDevices(ProjectModel projectModel, IEnumerable<SmartHomeDevice> devices,
        IIconProvider iconProvider)
    {
        // Filled across the ProcessBuildingPart calls and then passed to GetUnassignedDevices, so
        // that call must come after the loop.
        var assignedGuids = new HashSet<Guid>();
        var deviceModelList = new List<DeviceBuildingPartModel>();
        var functionsList = new List<FunctionBuildingPartModel>();

        var building = new EpdBuildingPart()
        {
            Name = projectModel.Name,
            Id = BuildingPartParser.BUILDING_KEY,
            IconId = IconConstants.ROOT_BUILDING_PART_ICON,
        };

        // Functions come from all parts, hardware ones included, and are gathered before any part
        // is processed, so each ProcessBuildingPart call sees the full list.
        foreach (var buildingPart in projectModel.BuildingParts)
        {
            FillFunctions(buildingPart, functionsList);
        }

        foreach (var buildingPart in projectModel.BuildingParts.Where(d => d.IsHardwareDevice == false))
        {
            building.SubBuildingParts.Add(ProcessBuildingPart(buildingPart, devices, assignedGuids,
                functionsList, deviceModelList, iconProvider));
        }

        building.SubBuildingParts.Add(GetUnassignedDevices(devices, assignedGuids));

        // Numbering is depth-first in name order: a top-level part takes the next index, and
        // SetIndices goes on from the shared counter for its children. For parts A (children A1,
        // A2) and B, this gives A=1, then A1 and A2, then B.
        var orderIndex = 1;
        foreach (var part in building.SubBuildingParts.OrderBy(p => p.Name))
        {
            if (part.Id == BuildingPartParser.UNASSIGNED_KEY) continue;
            part.Index = orderIndex++;
            SetIndices(part.SubBuildingParts.OrderBy(b => b.Name).ToList(), ref orderIndex);
        }
        // Every unassigned part anywhere in the tree gets one more than the total number of sub
        // parts; with five parts in all, that is 6, which puts it after all numbered parts.
        var buildingParts = building.GetAllSubBuildingParts().Where(b => b.Id == BuildingPartParser.UNASSIGNED_KEY).ToList();
        buildingParts.ForEach(b => b.Index = building.GetAllSubBuildingParts().Count() + 1);

        return building;
    }
}
