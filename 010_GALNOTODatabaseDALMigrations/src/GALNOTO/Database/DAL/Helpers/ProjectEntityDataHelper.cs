/*
 * Turns a parsed project model into a tree of database entities rooted at a GalnoTo, either a new
 * one or an existing one that is filled in again. Four dictionaries and lists on the instance act
 * as cross-references during one mapping pass. MapProjectEntity clears them and then maps in a set
 * order. Group ranges come first, then the group addresses collected in allGroupAddressEntities.
 * Areas and lines come next; they register every KNX device by key. Building parts then look those
 * devices up, and the smart home layer and IP filter rules come last. Because building parts
 * resolve devices only through that registry, areas must be mapped before building parts.
 */
using System.Text.Json;
using GALNOTO.Database.DAL.Models;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;

namespace GALNOTO.Database.DAL.Helpers
{
    internal partial class ProjectEntityDataHelper
    {
        /// <summary>
        /// Registries shared by the mapping methods of this partial class, keyed by string ids;
        /// MapProjectEntity replaces all four with empty collections at the start of each run.
        /// </summary>
        private Dictionary<string, KnxGroupAddress> allGroupAddressEntities = new Dictionary<string, KnxGroupAddress>();
        private Dictionary<string, KnxDevice> allDeviceEntities = new Dictionary<string, KnxDevice>();
        private Dictionary<string, ShlDevice> allSmartHomeDeviceEntities = new Dictionary<string, ShlDevice>();
        private List<ShlDeviceParentChild> shlDevicesHierarchy = new List<ShlDeviceParentChild>();

        /// <summary>
        /// Creates a fresh GalnoTo when none is passed, otherwise overwrites the given one; child
        /// collections are appended to, not cleared.
        /// </summary>
        public GalnoTo MapProjectEntity(ProjectModel projectModel, GalnoTo? projectEntity = null, Dictionary<string, YouviClientDevice> youviClientDevices = null)
        {
            // projId stays null for a new project so child entities leave GalnoToId unset;
            // for an existing project it is copied onto each child.
            int? projId = null;
            if (projectEntity == null)
            {
                projectEntity = new GalnoTo();
            }
            else
            {
                projId = projectEntity.Id;
            }

            // Starting each run with empty registries keeps entries from an earlier project out;
            // otherwise allDeviceEntities.Add would throw on a key already seen.
            allGroupAddressEntities = new Dictionary<string, KnxGroupAddress>();
            shlDevicesHierarchy = new List<ShlDeviceParentChild>();
            allSmartHomeDeviceEntities = new Dictionary<string, ShlDevice>();
            allDeviceEntities = new Dictionary<string, KnxDevice>();

            // basic props
            projectEntity.Guid = projectModel.Guid;
            projectEntity.Name = projectModel.Name;
            projectEntity.IsETSParsingEnabled = projectModel.IsETSParsingEnabled;
            projectEntity.VersionNumber = projectModel.VersionNumber;
            projectEntity.KnxAddressStyleId = projectModel.GroupAddressStyle;

            // knx layer - group ranges, group addresses, buidl/areas/lines/devices
            foreach (GroupRangeDTO groupRange in projectModel.GroupRanges)
            {
                projectEntity.KnxGroupRanges.Add(MapGroupRange(groupRange, projectEntity, projId));
            }
            // Group addresses are read back from the registry after all ranges are mapped, so each
            // key is added to the project once.
            foreach (var groupAddressEntity in allGroupAddressEntities.Values)
            {
                projectEntity.KnxGroupAddresses.Add(groupAddressEntity);
            }

            // Mapping lines fills allDeviceEntities; the building parts loop below needs those
            // entries and throws for any device not yet registered.
            foreach (AreaDTO area in projectModel.Topology.Areas)
            {
                projectEntity.KnxAreas.Add(MapAreaToAreaEntity(area, projectEntity, projId));
            }

            foreach (BuildingPartDTO buildingPartDTO in projectModel.BuildingParts)
            {
                projectEntity.BuildingParts.Add(MapBuildingPartToBuildingPartEntity(buildingPartDTO, projectEntity, projId));
            }

            MapSmartHomeLayer(projectEntity, projectModel.SmartHomeDevices, projectModel.BuildingWithSmartHomeDevices, projId, youviClientDevices);
            // The boolean marks direction: true for the outbound rule, false for the inbound rule;
            // both are always added, one each.
            projectEntity.YouviIpFilterRules.Add(MapIPFilterRule(projectModel.OutboundFilterRule, true, projectEntity, projId));
            projectEntity.YouviIpFilterRules.Add(MapIPFilterRule(projectModel.InboundFilterRule, false, projectEntity, projId));

            return projectEntity;
        }

        /// <summary>
        /// Does not reset the registries, so it works on whatever allSmartHomeDeviceEntities and
        /// shlDevicesHierarchy already hold, for example entries made while mapping building part
        /// functions.
        /// </summary>
        public void MapSmartHomeLayer(GalnoTo projectEntity, IDictionary<Guid, SmartHomeDevice> smartHomeDevices, EpdBuildingPart shlBuildingStructure, int? projectId = null, Dictionary<string, YouviClientDevice> youviClientDevices = null)
        {
            // shl layer - smart homes, sh-group addresses, building structure

            log.Info(nameof(MapSmartHomeLayer));
            foreach (SmartHomeDevice smartHomeDevice in smartHomeDevices.Values)
            {
                ShlDevice? smartHomeDeviceEntity;
                // Lookup key is the device Guid's string form; a hit reuses the entity already in
                // the registry.
                if (!allSmartHomeDeviceEntities.TryGetValue(smartHomeDevice.Id.ToString(), out smartHomeDeviceEntity))
                {
                    // sometimes smartHomoDeviceEntity was already created beforehand in MapFunctionToFunctionEntity (beacuse of link/shllink), so dont create it again
                    smartHomeDeviceEntity = new ShlDevice();
                }
                FillSmartHomeDeviceAndChildEntities(smartHomeDevice, smartHomeDeviceEntity, projectId, youviClientDevices); // don't assign smartHomeDeviceEntity here
            }

            // only the smart homes that was created when functionEntity was created
            foreach (ShlDevice sHDEntity in allSmartHomeDeviceEntities.Values)
            {
                // Only entities in the registry reach the project, so a ShlDevice created just
                // above is added only if something puts it into allSmartHomeDeviceEntities.
                projectEntity.ShlDevices.Add(sHDEntity);
            }

            // here all the relationships are already connected
            shlDevicesHierarchy.ForEach(AddToProject);

            // Adds nothing; it checks that each hierarchy link is also present in its parent's
            // DirectlyLinkedDevices. On the first mismatch it logs the parent as JSON and throws,
            // which aborts the whole mapping.
            void AddToProject(ShlDeviceParentChild shlDeviceParentChild)
            {
                ShlDevice parent = shlDeviceParentChild.Parent;
                if (!parent.DirectlyLinkedDevices.Contains(shlDeviceParentChild))
                {
                    string msg = $"{nameof(MapSmartHomeLayer)} Invalid relationships, cannot find {nameof(shlDeviceParentChild)} in parent: {JsonSerializer.Serialize(parent)}";
                    log.Error(msg);
                    throw new Exception(msg);
                }
            }

            projectEntity.ShlBuildingParts.Add(MapSmartHomeBuildingPart(shlBuildingStructure, projectEntity, projectId));
        }

        /// <summary>
        /// Public helper that builds a single group address; a null id leaves GalnoToId at its
        /// default, as for a new project.
        /// </summary>
        public KnxGroupAddress MapGroupToGroupEntity(GroupAddressDTO groupAddressDTO, int? projectEntityId = null)
        {
            KnxGroupAddress groupAddressEntity = new KnxGroupAddress();
            if (projectEntityId != null)
            {
                groupAddressEntity.GalnoToId = (int)projectEntityId;
            }

            groupAddressEntity.Address = groupAddressDTO.Address;
            groupAddressEntity.Length = groupAddressDTO.Length;
            // A null or whitespace description is not copied, so the entity keeps its default
            // value.
            if (!string.IsNullOrWhiteSpace(groupAddressDTO.Description))
            {
                groupAddressEntity.Description = groupAddressDTO.Description;
            }

            return groupAddressEntity;
        }

        private KnxArea MapAreaToAreaEntity(AreaDTO areaDTO, GalnoTo galnoTo, int? projectId = null)
        {
            KnxArea areaEntity = new KnxArea();
            if (projectId != null)
            {
                areaEntity.GalnoToId = (int)projectId;
            }

            areaEntity.Address = areaDTO.Address;
            areaEntity.Name = areaDTO.Name;
            areaEntity.KnxAreaId = areaDTO.Id;
            areaEntity.Description = areaDTO.Description;
            // Lines get no GalnoToId of their own; projectId is passed down only so the devices on
            // each line receive it.
            foreach (LineDTO line in areaDTO.Lines)
            {
                areaEntity.KnxLines.Add(MapLineToLineEntity(line, galnoTo, projectId));
            }

            return areaEntity;
        }

        private KnxLine MapLineToLineEntity(LineDTO lineDTO, GalnoTo galnoTo, int? projectId = null)
        {
            KnxLine lineEntity = new KnxLine();

            lineEntity.KnxLineId = lineDTO.Id;
            lineEntity.Description = lineDTO.Description;
            lineEntity.Name = lineDTO.Name;
            lineEntity.Address = lineDTO.Address;
            lineEntity.Comment = lineDTO.Comment;

            foreach (KeyValuePair<string, DeviceDTO> device in lineDTO.Devices)
            {
                KnxDevice deviceEntity = MapDeviceToDeviceEntity(device.Value, galnoTo, projectId);
                lineEntity.KnxDevices.Add(deviceEntity);
                // Registered under the dictionary key, not deviceDTO.Id, while building parts look
                // devices up by deviceInstance.Id, so the two must match. A key repeated in any
                // line of any area makes Add throw.
                allDeviceEntities.Add(device.Key, deviceEntity);
            }

            return lineEntity;
        }

        private KnxBuildingPart MapBuildingPartToBuildingPartEntity(BuildingPartDTO buildingPartDTO, GalnoTo galnoTo, int? projectId = null)
        {
            KnxBuildingPart buildingPartEntity = new KnxBuildingPart();
            if (projectId != null)
            {
                buildingPartEntity.GalnoToId = (int)projectId;
            }

            buildingPartEntity.GalnoTo = galnoTo;
            // A blank id leaves KnxBuildingPartId unset instead of storing an empty string.
            if (!string.IsNullOrWhiteSpace(buildingPartDTO.Id))
            {
                buildingPartEntity.KnxBuildingPartId = buildingPartDTO.Id;
            }

            buildingPartEntity.Name = buildingPartDTO.Name;
            buildingPartEntity.Comment = buildingPartDTO.Comment;
            buildingPartEntity.IconId = buildingPartDTO.IconId;
            buildingPartEntity.Description = buildingPartDTO.Description;
            buildingPartEntity.ImageId = buildingPartDTO.ImageId;
            buildingPartEntity.Type = buildingPartDTO.Type;

            foreach (DeviceDTO deviceInstance in buildingPartDTO.DeviceInstances)
            {
                KnxDevice? deviceEntity = null;
                // A building part can only reference devices already created from the topology; it
                // reuses that same KnxDevice instance, so the device belongs to both its line and
                // the building part.
                if (allDeviceEntities.TryGetValue(deviceInstance.Id, out deviceEntity))
                {
                    buildingPartEntity.KnxDevices.Add(deviceEntity);
                }
                else
                {
                    string msg = $"Device Instance for {deviceInstance.Id} not found";
                    log.Error(msg);
                    throw new Exception(msg);
                }
            }

            foreach (FunctionDTO function in buildingPartDTO.Functions)
            {
                // Functions take no project id or GalnoTo here, unlike the other children.
                buildingPartEntity.KnxFunctions.Add(MapFunctionToFunctionEntity(function));
            }

            foreach (BuildingPartDTO subBuildingPart in buildingPartDTO.BuildingParts)
            {
                // Recurses through nested building parts, sharing the same registries and project
                // reference at every depth.
                buildingPartEntity.KnxBuildingParts.Add(MapBuildingPartToBuildingPartEntity(subBuildingPart, galnoTo, projectId));
            }

            return buildingPartEntity;
        }

        private KnxDevice MapDeviceToDeviceEntity(DeviceDTO deviceDTO, GalnoTo galnoTo, int? projectId = null)
        {
            KnxDevice deviceEntity = new KnxDevice();
            if (projectId != null)
            {
                deviceEntity.GalnoToId = (int)projectId;
            }

            deviceEntity.GalnoTo = galnoTo;
            // Cuts comments of 277 or more characters to their first 277. A 300-character comment
            // becomes 277 characters, and a 277-character one is unchanged. The DTO itself is
            // modified, not just the entity.
            if (!string.IsNullOrWhiteSpace(deviceDTO.Comment) && deviceDTO.Comment.Length >= 277)
            {
                deviceDTO.Comment = deviceDTO.Comment.Substring(0, 277);
            }
            deviceEntity.Comment = deviceDTO.Comment;
            deviceEntity.Name = deviceDTO.Name;
            deviceEntity.ProductRefId = deviceDTO.ProductRefId;
            deviceEntity.Description = deviceDTO.Description;
            deviceEntity.KnxDeviceId = deviceDTO.Id;
            // Without a physical address, KnxDeviceIndividualAddress stays unset.
            if (deviceDTO.PhysicalAddress != null)
            {
                deviceEntity.KnxDeviceIndividualAddress = MapIndividualAddressToEntity(deviceDTO.PhysicalAddress);
            }

            deviceEntity.Type = deviceDTO.DeviceType;
            // A null Datapoints list yields a device with no datapoints instead of throwing.
            if (deviceDTO.Datapoints != null)
            {
                foreach (DatapointDTO datapoint in deviceDTO.Datapoints)
                {
                    deviceEntity.KnxDatapoints.Add(MapDatapointToDatapointEntity(datapoint));
                }
            }

            return deviceEntity;
        }

        private KnxDeviceIndividualAddress MapIndividualAddressToEntity(IndividualAddressDTO individualAddress)
        {
            // A whitespace-only description is stored as null.
            return new KnxDeviceIndividualAddress
            {
                Address = individualAddress.Address,
                Description = string.IsNullOrWhiteSpace(individualAddress.Description) ? null : individualAddress.Description,
            };
        }
    }
}
