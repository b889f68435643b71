// Maps the rows the project queries of MySqlDataProvider load back to ProjectModels (the reverse of
// ProjectEntityDataHelper); MySqlDataProvider calls it and no file of the first commit holds it. The smart-home
// devices themselves are not rebuilt here (SmartHomeDevices stays empty); their building parts and ids are.
using System;
using System.Collections.Generic;
using System.Linq;
using GALNOTO.Database.DAL.Models;
using GALNOTO.MessageBus.Common.Message.IPFilterRules;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;

namespace GALNOTO.Database.DAL.Helpers
{
    internal partial class ProjectDataHelper
    {
        /// <summary>
        /// Builds one ProjectModel for each version row of youvi$project that appears in
        /// ProjectAreaLineData, keyed by that row's database Id rather than its Guid. A project
        /// with no row in ProjectAreaLineData is never returned, because the projects are taken
        /// from those rows alone.
        /// </summary>
        public IDictionary<int, ProjectModel> MapProjectModels(ProjectEntitiesDataDTO dto, DeviceFactory deviceFactory)
        {
            var result = new Dictionary<int, ProjectModel>();
            // A project is its version row; the original row StoreProject keeps beside it (no OriginalGalnoToId) is
            // the copy GetOriginalProject reads, not a project of its own.
            foreach (var project in dto.ProjectAreaLineData.Select(row => row.Project).Where(p => p.OriginalGalnoToId != null).GroupBy(p => p.Id).Select(g => g.First()))
            {
                // The GroupBy above yields each Id once, so Add below cannot meet a duplicate key.
                // Each pass filters every list of the DTO again. The work therefore grows with
                // projects times rows: two projects over 1,000 device rows walk AllDevices twice.
                int id = project.Id;
                // The area-line rows are filtered on row.Project.Id == id, the same Id the loop
                // came from. MapProjectModel therefore always gets at least one of them, and its
                // First() cannot throw when called from here.
                result.Add(id, MapProjectModel(
                    dto.AllGroupRanges.Where(r => r.GalnoToId == id).ToList(),
                    dto.AllDevices.Where(d => d.Device.GalnoToId == id).ToList(),
                    dto.ProjectAreaLineData.Where(row => row.Project.Id == id).ToList(),
                    dto.BuildingData.Where(row => row.BuildingPart.GalnoToId == id).ToList(),
                    dto.AllSmartHomeDevices.Where(d => d.GalnoToId == id).ToList(),
                    dto.SmartHomeBuildingData.Where(row => row.BuildingPart.GalnoToId == id).ToList(),
                    dto.AllFilterRules.Where(r => r.GalnoToId == id).ToList(),
                    dto.ShlDeviceParentsChildren.Where(pc => pc.GalnoToId == id).ToList(),
                    dto.AllGroupAddressDataPoint.Where(row => row.GalnoToId == id).ToList(),
                    deviceFactory));
            }
            // Empty when no project row has an OriginalGalnoToId.
            return result;
        }

        /// <summary>
        /// Rebuilds one project from rows already narrowed to it. The steps run in a fixed order
        /// because each fills a lookup that later steps read. Group ranges fill groupAddressesById,
        /// which datapoints and building functions resolve their ids against. Devices fill
        /// devicesById, which topology lines and building parts take their DeviceDTOs from. Mapping
        /// devices before group ranges would leave every datapoint without group addresses.
        /// projectAreaLines must hold at least one row.
        /// </summary>
        public ProjectModel MapProjectModel(
            List<KnxGroupRange> groupRanges,
            List<DeviceEntityData> devices,
            List<ProjectAreaLineEntityData> projectAreaLines,
            List<BuildingEntityData> buildingParts,
            List<ShlDevice> smartHomeDevices,
            List<SmartHomeBuildingEntityData> smartHomeBuildingParts,
            List<YouviIpFilterRule> filterRules,
            List<ShlDeviceParentChild> smartHomeDeviceHierarchy,
            List<GroupAddressDataPointEntityData> groupAddressDataPoints,
            DeviceFactory deviceFactory)
        {
            // Project-level fields come from the first row; every row handed in describes the same
            // project, so any row would give the same values.
            GalnoTo project = projectAreaLines.First().Project;
            // GroupAddressStyle receives the raw knx$address_style id, which may be null.
            var model = new ProjectModel
            {
                Id = project.Id,
                Guid = project.Guid,
                Name = project.Name,
                VersionNumber = project.VersionNumber,
                IsCurrent = project.IsCurrent,
                IsETSParsingEnabled = project.IsETSParsingEnabled,
                GroupAddressStyle = project.KnxAddressStyleId
            };

            // Keyed by the knx$group_address database Id. The same DTO instances end up in
            // model.GroupAddresses, inside the range tree and on datapoints and functions, so an
            // edit to one is seen from every place that holds it.
            var groupAddressesById = new Dictionary<int, GroupAddressDTO>();
            // Only top-level ranges start a walk; MapGroupRange reaches sub-ranges itself. A range
            // whose ParentGroupRangeId points at a range missing from the list is never visited,
            // and neither are its addresses.
            foreach (var range in groupRanges.Where(r => r.ParentGroupRangeId == null))
                model.GroupRanges.Add(MapGroupRange(range, groupRanges, groupAddressesById));
            // Flattens every address met during the walk into the project-wide list.
            foreach (var groupAddress in groupAddressesById.Values)
                model.GroupAddresses.Add(groupAddress);

            var devicesById = new Dictionary<int, DeviceDTO>();
            // A device spans several joined rows, one per datapoint and group address, so rows are
            // grouped by device Id and each group becomes one DeviceDTO. The group keys are
            // distinct, so Add does not throw.
            foreach (var deviceRows in devices.GroupBy(row => row.Device.Id))
                devicesById.Add(deviceRows.Key, MapDevice(deviceRows.ToList(), groupAddressesById));
            // Only devices that have an individual address row contribute here.
            foreach (var device in devicesById.Values.Where(d => d.PhysicalAddress != null))
                model.IndividualAddresses.Add(device.PhysicalAddress);

            // Rows whose Area is null, such as those of a project without areas, are skipped. The
            // remaining rows are grouped so that each area is built once.
            foreach (var areaRows in projectAreaLines.Where(row => row.Area != null).GroupBy(row => row.Area.Id))
            {
                KnxArea area = areaRows.First().Area;
                // The DTO Id is the text KnxAreaId, not the database Id.
                var areaDTO = new AreaDTO { Id = area.KnxAreaId, Address = area.Address, Name = area.Name, Description = area.Description };
                // Each row that has a line yields its own LineDTO; rows are not merged by line id
                // here.
                foreach (KnxLine line in areaRows.Where(row => row.Line != null).Select(row => row.Line))
                {
                    var lineDTO = new LineDTO { Id = line.KnxLineId, Address = line.Address, Name = line.Name, Description = line.Description, Comment = line.Comment };
                    // Devices are matched by their KnxLineId against the line's database Id,
                    // keeping one entry per device. The key is KnxDeviceId, or the database Id as
                    // text when that is null, e.g. "57". The indexer overwrites a repeated key
                    // instead of throwing. devicesById was built from the same list, so the lookup
                    // always finds the device.
                    foreach (var device in devices.Where(row => row.Device.KnxLineId == line.Id).Select(row => row.Device).DistinctBy(d => d.Id))
                        lineDTO.Devices[device.KnxDeviceId ?? device.Id.ToString()] = devicesById[device.Id];
                    areaDTO.Lines.Add(lineDTO);
                }
                model.Topology.Areas.Add(areaDTO);
            }

            // One entity per building part, although a part repeats across its function and group
            // address rows.
            var buildingPartEntities = buildingParts.Select(row => row.BuildingPart).DistinctBy(bp => bp.Id).ToList();
            // Roots only; MapBuildingPart recurses into the children.
            foreach (var buildingPart in buildingPartEntities.Where(bp => bp.ParentBuildingPartId == null))
                model.BuildingParts.Add(MapBuildingPart(buildingPart, buildingPartEntities, buildingParts, devices, devicesById, groupAddressesById));

            var shlBuildingParts = smartHomeBuildingParts.Select(row => row.BuildingPart).DistinctBy(bp => bp.Id).ToList();
            // Maps each shl$device database Id to its Guid, so the building tree can list devices
            // by Guid. Guid.Parse throws on a null or malformed Guid column, and ToDictionary
            // throws if an Id repeats.
            var deviceGuids = smartHomeDevices.ToDictionary(d => d.Id, d => Guid.Parse(d.Guid));
            // Only the first top-level part is used, and any other roots are left out. Without a
            // root, BuildingWithSmartHomeDevices keeps its default value.
            ShlBuildingPart root = shlBuildingParts.FirstOrDefault(bp => bp.ParentBuildingPartId == null);
            if (root != null)
                model.BuildingWithSmartHomeDevices = MapSmartHomeBuildingPart(root, shlBuildingParts, smartHomeBuildingParts, deviceGuids);

            // The devices themselves are rebuilt only when the caller gives a device factory.
            if (deviceFactory != null)
                foreach (var device in smartHomeDevices.Select(d => MapSmartHomeDevice(d, deviceFactory)).Where(d => d != null))
                    model.SmartHomeDevices[device.Id] = device;

            // Only rules without a parent start a tree. InboundOutboundRule true fills
            // OutboundFilterRule and false fills InboundFilterRule. A second root of the same
            // direction overwrites the first.
            foreach (var rule in filterRules.Where(r => r.ParentFilterRuleId == null))
            {
                if (rule.InboundOutboundRule)
                    model.OutboundFilterRule = (RangeIPFilterRule)MapFilterRule(rule, filterRules);
                else
                    model.InboundFilterRule = (RangeIPFilterRule)MapFilterRule(rule, filterRules);
            }
            return model;
        }

        /// <summary>
        /// Depth-first walk of one range. The range's own addresses are registered and attached
        /// first. Then every range whose ParentGroupRangeId equals this range's Id is mapped the
        /// same way. Children are found by scanning the whole list for each range, so n ranges cost
        /// about n² comparisons. The ranges must form a tree; a parent cycle would recurse until
        /// the stack overflows.
        /// </summary>
        private static GroupRangeDTO MapGroupRange(KnxGroupRange range, List<KnxGroupRange> allRanges, Dictionary<int, GroupAddressDTO> groupAddressesById)
        {
            var dto = new GroupRangeDTO { Name = range.Name, RangeStart = range.RangeStart, RangeEnd = range.RangeEnd };
            foreach (var groupAddress in range.KnxGroupAddresses)
            {
                var groupAddressDTO = new GroupAddressDTO { Address = groupAddress.Address, Description = groupAddress.Description, Length = groupAddress.Length };
                // Uses the indexer rather than Add, so a repeated address Id replaces the earlier
                // entry instead of throwing.
                groupAddressesById[groupAddress.Id] = groupAddressDTO;
                dto.GroupAddresses.Add(groupAddressDTO);
            }
            foreach (var child in allRanges.Where(r => r.ParentGroupRangeId == range.Id))
                dto.GroupRanges.Add(MapGroupRange(child, allRanges, groupAddressesById));
            return dto;
        }

        /// <summary>
        /// All rows belong to one device. The device fields and its individual address are read
        /// from the first row. knx$device_individual_address is keyed by the device, so a device
        /// has at most one address.
        /// </summary>
        private static DeviceDTO MapDevice(List<DeviceEntityData> rows, Dictionary<int, GroupAddressDTO> groupAddressesById)
        {
            KnxDevice device = rows.First().Device;
            KnxDeviceIndividualAddress address = rows.First().DeviceIndividualAddress;
            var dto = new DeviceDTO
            {
                Id = device.KnxDeviceId,
                Name = device.Name,
                Description = device.Description,
                Comment = device.Comment,
                ProductRefId = device.ProductRefId,
                DeviceType = device.Type,
                PhysicalAddress = address == null ? null : new IndividualAddressDTO { Address = address.Address, Description = address.Description }
            };
            // Rows without a datapoint are skipped. Each remaining datapoint appears once per
            // linked group address and is folded into one DatapointDTO.
            foreach (var datapointRows in rows.Where(row => row.Datapoint != null).GroupBy(row => row.Datapoint.Id))
            {
                KnxDatapoint datapoint = datapointRows.First().Datapoint;
                // A datapoint has a single type column, so every row of the group carries the same
                // type and the first row is enough.
                KnxDatapointType type = datapointRows.First().DatapointType;
                var datapointDTO = new DatapointDTO
                {
                    Name = datapoint.Name,
                    Function = datapoint.Function,
                    Description = datapoint.Description,
                    AddressLength = datapoint.AddressLength,
                    ReadFlag = datapoint.ReadFlag,
                    WriteFlag = datapoint.WriteFlag,
                    CommunicationFlag = datapoint.CommunicationFlag,
                    TransmitFlag = datapoint.TransmitFlag,
                    UpdateFlag = datapoint.UpdateFlag,
                    ReadOnInitFlag = datapoint.ReadOnInitFlag,
                    DatapointType = type == null ? null : new DatapointTypeDTO { Id = type.KnxDataPointTypeId, Size = type.Size }
                };
                // Group address ids not met during the range walk are skipped without error, e.g.
                // an address in a range whose parent was never reached.
                foreach (int groupAddressId in datapointRows.Where(row => row.GroupAddressId != null).Select(row => row.GroupAddressId.Value))
                {
                    if (groupAddressesById.TryGetValue(groupAddressId, out var groupAddressDTO))
                        datapointDTO.GroupAddresses.Add(groupAddressDTO);
                }
                dto.Datapoints.Add(datapointDTO);
            }
            return dto;
        }

        /// <summary>
        /// Maps one building part with its functions and devices, then its children recursively, in
        /// the same way as MapGroupRange. Functions and devices are matched by the part's database
        /// Id, not by KnxBuildingPartId.
        /// </summary>
        private static BuildingPartDTO MapBuildingPart(KnxBuildingPart buildingPart, List<KnxBuildingPart> allParts, List<BuildingEntityData> rows,
            List<DeviceEntityData> devices, Dictionary<int, DeviceDTO> devicesById, Dictionary<int, GroupAddressDTO> groupAddressesById)
        {
            var dto = new BuildingPartDTO
            {
                Id = buildingPart.KnxBuildingPartId,
                Name = buildingPart.Name,
                Type = buildingPart.Type,
                Comment = buildingPart.Comment,
                Description = buildingPart.Description,
                IconId = buildingPart.IconId,
                ImageId = buildingPart.ImageId
            };
            // Keeps only rows of this part that carry a function, then groups them so each
            // function appears once.
            foreach (var functionRows in rows.Where(row => row.BuildingPart.Id == buildingPart.Id && row.Function != null).GroupBy(row => row.Function.Id))
            {
                KnxFunction function = functionRows.First().Function;
                var functionDTO = new FunctionDTO
                {
                    Name = function.Name,
                    Type = function.Type,
                    Comment = function.Comment,
                    Description = function.Description,
                    DefaultGroupRange = function.DefaultGroupRange
                };
                // Unknown group address ids are skipped here too, as they are for datapoints.
                foreach (int groupAddressId in functionRows.Where(row => row.GroupAddressId != null).Select(row => row.GroupAddressId.Value))
                {
                    if (groupAddressesById.TryGetValue(groupAddressId, out var groupAddressDTO))
                        functionDTO.GroupAddresses.Add(groupAddressDTO);
                }
                dto.Functions.Add(functionDTO);
            }
            // Devices are linked through knx$device.KnxBuildingPartId, and Distinct keeps one
            // entry per device despite its many rows. The same DeviceDTO instance may also sit
            // under a topology line.
            foreach (int deviceId in devices.Where(row => row.Device.KnxBuildingPartId == buildingPart.Id).Select(row => row.Device.Id).Distinct())
                dto.DeviceInstances.Add(devicesById[deviceId]);
            foreach (var child in allParts.Where(bp => bp.ParentBuildingPartId == buildingPart.Id))
                dto.BuildingParts.Add(MapBuildingPart(child, allParts, rows, devices, devicesById, groupAddressesById));
            return dto;
        }

        /// <summary>
        /// Builds the smart-home building tree. Each part carries the Guids of its devices, and
        /// children are added sorted by Index, so a part with Index 0 comes before one with Index 2
        /// whatever the row order.
        /// </summary>
        private static EpdBuildingPart MapSmartHomeBuildingPart(ShlBuildingPart buildingPart, List<ShlBuildingPart> allParts,
            List<SmartHomeBuildingEntityData> rows, Dictionary<int, Guid> deviceGuids)
        {
            // IsRoom true gives ROOM and false gives FLOOR; no other type can come out.
            var dto = new EpdBuildingPart
            {
                Id = buildingPart.ShlBuildingPartId,
                Name = buildingPart.Name,
                Index = buildingPart.Index,
                IconId = buildingPart.ShlIconId,
                ImageId = buildingPart.ShlImageId,
                BuildingPartType = buildingPart.IsRoom ? EBuildingPartType.ROOM : EBuildingPartType.FLOOR
            };
            foreach (int deviceId in rows.Where(row => row.BuildingPart.Id == buildingPart.Id && row.SmartHomeDeviceId != null).Select(row => row.SmartHomeDeviceId.Value))
            {
                // Device ids without an entry in deviceGuids, meaning not among this project's
                // smart-home devices, are dropped.
                if (deviceGuids.TryGetValue(deviceId, out Guid guid))
                    dto.SmartHomeDeviceIds.Add(guid);
            }
            foreach (var child in allParts.Where(bp => bp.ParentBuildingPartId == buildingPart.Id).OrderBy(bp => bp.Index))
                dto.SubBuildingParts.Add(MapSmartHomeBuildingPart(child, allParts, rows, deviceGuids));
            return dto;
        }

        /// <summary>
        /// Builds one filter rule and its subtree. A group address filter never gets children, even
        /// if rows name it as their parent. A range rule collects its children recursively.
        /// </summary>
        private static AbstractIPFilterRule MapFilterRule(YouviIpFilterRule rule, List<YouviIpFilterRule> allRules)
        {
            AbstractIPFilterRule dto;
            if (rule.IsGroupAddressFilter)
            {
                dto = new GroupAddressIPFilterRule();
            }
            else
            {
                var range = new RangeIPFilterRule();
                foreach (var child in allRules.Where(r => r.ParentFilterRuleId == rule.Id))
                    range.Children.Add(MapFilterRule(child, allRules));
                dto = range;
            }
            // A null or malformed Guid column gives Guid.Empty instead of an exception.
            dto.Id = Guid.TryParse(rule.Guid, out Guid id) ? id : Guid.Empty;
            dto.Address = rule.Address;
            dto.Description = rule.Description;
            dto.IsChecked = rule.IsChecked;
            return dto;
        }
    }
}
