using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.GroupFunction;

namespace GALNOTO.REST.Service.SmartHomeParser
{
    internal static class GroupFunctionParser
    {
        private static readonly EDeviceType[] LightDeviceTypes = { EDeviceType.DeviceEnLuNumericInput, EDeviceType.DeviceEnLuOnOffInput, EDeviceType.DeviceEnLuOutput };

        private static readonly EDeviceType[] ThermostatDeviceTypes = {
        EDeviceType.DevicePuTiThermostatModeInput,
        EDeviceType.DevicePuTiDisplayTemperatureInput,
        EDeviceType.DevicePuTiHumidityInput
    };

        private static readonly EDeviceType[] ShadingDeviceTypes = { EDeviceType.DeviceWwVeOutput, EDeviceType.DevicePuVeSwitchInput, EDeviceType.DeviceWwVeMemoryOutput, EDeviceType.DeviceWwVeRecallOutput };

        private static readonly EDeviceType[] ZoneDeviceTypes = { EDeviceType.DeviceKaAmInput, EDeviceType.DeviceKaAmOutput };

        private static readonly EDeviceType[] FanDeviceTypes = { EDeviceType.DeviceEnLuOnOffInput, EDeviceType.DevicePuVeDigitalOutput, EDeviceType.DeviceEnLuOutput };

        private static readonly EDeviceType[] SceneDeviceTypes = {
        EDeviceType.DevicePuSzObject,
        EDeviceType.DevicePuSzReadStatus,
        EDeviceType.DeviceEnLuOutput,
        EDeviceType.DevicePuVeMoveDownRecall
    };

        /// <summary>
        /// Maps each group type to the device types it gathers. Some device types appear under
        /// several keys: DeviceEnLuOutput is under lights, fan and scene. So a part with two such
        /// devices yields three groups, each holding both devices.
        /// </summary>
        public static readonly Dictionary<EDeviceType, IEnumerable<EDeviceType>> GroupFunctionTypes = new()
    {
        { EDeviceType.GroupLights, LightDeviceTypes },
        { EDeviceType.GroupTemperature, ThermostatDeviceTypes },
        { EDeviceType.GroupShades, ShadingDeviceTypes },
        { EDeviceType.GroupFunctionZone, ZoneDeviceTypes },
        { EDeviceType.GroupFunctionFan, FanDeviceTypes },
        { EDeviceType.GroupFunctionScene, SceneDeviceTypes }
    };

        internal static GroupFunctionParseResult GetGroupFunctionChanges(EpdBuildingPart buildingPart, IEnumerable<SmartHomeDevice> allDevicesFromDb)
        {
            // Only stored groups flagged as automatically generated take part, so manually created
            // groups are never proposed for removal.
            var groupFunctionsCurrent = allDevicesFromDb.OfType<GroupFunction>().Where(x => x.IsAutomaticGenerated);
            var parsedGroupFuntions = ParseGroupFunctions(buildingPart, allDevicesFromDb);

            // Id matching must happen before the comparisons below, because all three result sets
            // are decided by Id equality alone.
            parsedGroupFuntions = MatchIdsWith(parsedGroupFuntions, groupFunctionsCurrent);

            // Parsed groups whose Id matches no stored auto group are returned with their building
            // part Id.
            var changedDevices = parsedGroupFuntions
                .Where(x => !groupFunctionsCurrent.Any(doc => doc.Id == x.Id))
                .Select(doc => (doc.BuildingPartId, doc));

            IEnumerable<GroupFunction>? groupFunctionsToBeRemoved = groupFunctionsCurrent.Where(x => !parsedGroupFuntions.Any(doc => doc.Id == x.Id));
            // A group counts as unchanged only if a stored group has its Id and the same members
            // in the same order (SequenceEqual).
            IEnumerable<GroupFunction>? groupFunctionsNotChanged = parsedGroupFuntions.Where(x => groupFunctionsCurrent.Any(doc => doc.Id == x.Id && doc.SmartHomeDevices.SequenceEqual(x.SmartHomeDevices)));

            return new GroupFunctionParseResult(changedDevices, groupFunctionsToBeRemoved, groupFunctionsNotChanged);
        }

        /// <summary>
        /// parent is null only at the top call. The `parent ?? buildingPart` passed down makes
        /// every nested level receive the root part, never its direct parent.
        /// </summary>
        internal static IEnumerable<GroupFunction> ParseGroupFunctions(EpdBuildingPart buildingPart, IEnumerable<SmartHomeDevice> allDevicesFromDb, EpdBuildingPart? parent = null)
        {
            var allDevices = allDevicesFromDb.ToList();
            var groupFunctions = new List<GroupFunction>();

            foreach (var subBuildingPart in buildingPart.SubBuildingParts)
            {
                // Child groups are added before this part's own groups, so deeper parts come first
                // in the result.
                groupFunctions.AddRange(ParseGroupFunctions(subBuildingPart, allDevices, parent ?? buildingPart));
            }

            // A part gathers its own device Ids plus those of all its sub-parts. A device can
            // therefore belong to groups at several nesting levels.
            var directAttachedDevicesIds = buildingPart.SmartHomeDeviceIds.Concat(buildingPart.GetAllSubBuildingParts().SelectMany(x => x.SmartHomeDeviceIds));

            var filteredDevices = allDevices.Where(x => directAttachedDevicesIds.Contains(x.Id));

            ParseDevices(filteredDevices, buildingPart, groupFunctions, parent ?? buildingPart);

            return groupFunctions;
        }

        private static void ParseDevices(IEnumerable<SmartHomeDevice> directAttachedDevices, EpdBuildingPart buildingPart, List<GroupFunction> groupFunctions, EpdBuildingPart parant)
        {
            foreach (var function in GroupFunctionTypes)
            {
                // Devices flagged ExcludeFromAutoGroup are skipped even when their type matches.
                var devices = directAttachedDevices.Where(x => function.Value.Contains(x.DeviceType) && !x.ExcludeFromAutoGroup).ToList();
                if (devices.Count() > 1)
                { // note: single device group functions are not supported yet
                    // For the root this gives only the type name, e.g. "GroupLights";
                    // nested parts get "Root-Part-GroupLights".
                    var gfName = buildingPart == parant
                        ? function.Key.ToString()
                        : $"{parant.Name}-{buildingPart.Name}-{function.Key}";

                    GroupFunction groupFunction = GroupFunctionFactory.Create(gfName, function.Key, devices, buildingPart.Id);
                    groupFunctions.Add(groupFunction);
                }
            }
        }

        private static IEnumerable<GroupFunction> MatchIdsWith(IEnumerable<GroupFunction> parsedGroupFunction, IEnumerable<GroupFunction>? groupFunctionsCurrent)
        {
            var currentGroupFunctions = groupFunctionsCurrent;
            // The projection is deferred and sets Id on the parsed objects each time it is
            // enumerated. Unmatched entries keep whatever Id they were created with.
            return parsedGroupFunction.Select(parsedEntry =>
            {
                GroupFunction? match = FindMatch(parsedEntry, currentGroupFunctions);
                if (match is not null)
                {
                    parsedEntry.Id = match.Id;
                    return parsedEntry;
                }

                return parsedEntry;
            });
        }

        private static GroupFunction? FindMatch(GroupFunction parsedEntry, IEnumerable<GroupFunction>? existingEntries)
        {
            // When several stored groups share the type and building part, the first one's Id is
            // reused. The null-forgiving operator relies on callers never passing null.
            return existingEntries!.FirstOrDefault(x => x.DeviceType == parsedEntry.DeviceType && x.BuildingPartId == parsedEntry.BuildingPartId);
        }
    }
}
