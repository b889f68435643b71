/*
 * Merges three snapshots of a project into a new ProjectModel: a base copy
 * (_currentOriginalProject), a current copy (_currentProject) and a new copy (_newProject).
 * GetUpdatedProject runs the merge in a fixed order because later steps read what earlier ones
 * filled: group ranges come before the group-address lookup and the filter rules, and topology
 * comes before the device lookups. Lists are merged by UpdateChanges and single values by
 * UpdateProperty. Both match items by Equals or by a key property, and read and write properties
 * through reflection by names taken from lambdas over the static template objects. When ETS
 * parsing is off, incoming device ids are first aligned with equal base devices, and automatically
 * generated group functions are regenerated with their old ids kept.
 */
using Newtonsoft.Json;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Message.IPFilterRules;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.GroupFunction;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.REST.Service.Helpers;
using GALNOTO.REST.Service.SmartHomeParser;
using System.Linq.Expressions;
using System.Reflection;
using LogManager = TaldaLor.Common.Utils.CommonLogging.LogManager;

namespace GALNOTO.REST.Service.Services.Project
{
    
    public class ProjectUpdater
    {
        #region [Variables]

        static readonly LogManagerFactory _logger = LogManager.GetLogger<ProjectUpdater>();

        /// <summary>
        /// These template instances are used only inside lambdas whose member names GetPropertyName
        /// extracts; their own property values are never read.
        /// </summary>
        static readonly GroupAddressDTO _groupAddress = new GroupAddressDTO();
        static readonly IndividualAddressDTO _individualAddress = new IndividualAddressDTO();
        static readonly SmartHomeDevice _smartHomeDevice = new KnxSwitch(null);
        static readonly EpdBuildingPart _buildingPart = new EpdBuildingPart();

        /// <summary>
        /// Roles in the merge: this is the common base, _currentProject is one changed side and
        /// _newProject the other. A value from a changed side is taken only where it differs from
        /// the base.
        /// </summary>
        private readonly ProjectModel _currentOriginalProject;
        private readonly ProjectModel _currentProject;
        private readonly ProjectModel _newProject;

        #endregion
        #region [Constructor]
        /// <summary>
        /// Only the references are stored, so the merge works on the passed models directly. With
        /// parsing off, _newProject gets new device ids, a replaced SmartHomeDevices dictionary and
        /// rewritten building ids.
        /// </summary>
        public ProjectUpdater(ProjectModel originalProject, ProjectModel currentProject, ProjectModel newProject)
        {
            this._currentOriginalProject = originalProject;
            this._currentProject = currentProject;
            this._newProject = newProject;
        }
        #endregion

        #region [Methods]
        /// <summary>
        /// Builds the merged project step by step and returns it. Any exception is logged and
        /// rethrown unchanged, so callers see the original error.
        /// </summary>
        public ProjectModel GetUpdatedProject(bool isParsingEnabled)
        {
            try
            {
                var updatedProject = new ProjectModel();
                // The automatically generated group functions are collected from the current
                // project before anything changes. AddNewGroupFunctions later uses them to give
                // regenerated functions their previous ids.
                var groupFunctionToDelete = new List<(EpdBuildingPart, EDeviceType, Guid)>();
                if (!isParsingEnabled)
                    groupFunctionToDelete = RemoveOldGroupFunctions(_currentProject.BuildingWithSmartHomeDevices, _currentProject.SmartHomeDevices).ToList();

                if (!isParsingEnabled)
                {
                    // Incoming devices that Equal a base device take over that device's id. The
                    // returned old-to-new id map is then applied to the incoming building tree, so
                    // FillSHLBuildingParts can match devices and building parts by id across all
                    // three trees.
                    var updateResult = UpdateDeviceIds(_newProject.SmartHomeDevices.Values, _currentOriginalProject.SmartHomeDevices.Values);
                    _newProject.SmartHomeDevices = updateResult.Item1;
                    var newIds = updateResult.Item2;

                    UpdateNewDeviceIdsToSHLBuildingStructure(newIds, _newProject.BuildingWithSmartHomeDevices);

                }

                // Id comes from the current project and Guid from the new one.
                updatedProject.Id = _currentProject.Id;
                updatedProject.Guid = _newProject.Guid;

                // The current name wins only if it was changed from the base. Example: base "A",
                // current "B", new "C" gives "B"; base "A", current "A", new "C" gives "C".
                if (_currentProject.Name != _currentOriginalProject.Name)
                {
                    updatedProject.Name = _currentProject.Name;
                }
                else
                {
                    updatedProject.Name = _newProject.Name;
                }
                
                updatedProject.GroupAddressStyle = _newProject.GroupAddressStyle;
                // The version is stamped from the running production version, not copied from any
                // input.
                updatedProject.VersionNumber = ProjectVersionNumber.Of(VersionHelper.GetProductionVersion());
                updatedProject.IsETSParsingEnabled = isParsingEnabled;

                // This must run before the group-address lookup and the filter rules below,
                // because both read updatedProject.GroupRanges.
                FillGroupRanges(updatedProject);
                FillGroupAddressRedundantCollection(updatedProject);

                // Only ranges that hold addresses or sub-ranges are kept, ordered by start and
                // then end. The query is deferred and enumerated twice, so the inbound and
                // outbound lists each get their own rule objects built from the same data. A null
                // GroupAddressStyle is passed on as 0.
                var groupRanges = updatedProject.GroupRanges.Where(gr => gr.GroupAddresses.Any() || gr.GroupRanges.Any())
                .OrderBy(gr => gr.RangeStart).ThenBy(gr => gr.RangeEnd);

                updatedProject.InboundFilterRule.Children.AddRange(
                                                groupRanges.Select(gr => GetRangeFilterRules(gr, updatedProject.GroupAddressStyle.GetValueOrDefault())));
                updatedProject.OutboundFilterRule.Children.AddRange(
                                                groupRanges.Select(gr => GetRangeFilterRules(gr, updatedProject.GroupAddressStyle.GetValueOrDefault())));
                updatedProject.Topology = _newProject.Topology.DeepClone();

                FillBuildingParts(updatedProject);

                // Reads the topology cloned just above, so it must follow the Topology assignment.
                FillDevicesAndIndividualAddreesesRedundantCollections(updatedProject);


                // With parsing on, devices are merged three ways by id, with Name and IconId as
                // the merged properties. With parsing off, the user's devices are kept as they
                // are, in a copy without the group functions, which are added back below.
                updatedProject.SmartHomeDevices = isParsingEnabled ? GetUpdatedSmartHomeDevices() : _currentProject.SmartHomeDevices.Where(d => d.Value is not GroupFunction).ToDictionary(d => d.Key, d => d.Value);

                if (!isParsingEnabled)
                {
                    AddCurrentCustomGroupFunctions(_currentProject, updatedProject);
                    FillSHLBuildingParts(updatedProject);

                    AddNewGroupFunctions(updatedProject, groupFunctionToDelete);
                }
                else
                {
                    // With parsing on, the building tree is the current project's object itself,
                    // not a copy.
                    updatedProject.BuildingWithSmartHomeDevices = _currentProject.BuildingWithSmartHomeDevices;
                }

                

                return updatedProject;
            }
            catch (Exception ex)
            {
                _logger.Error("GetUpdatedProject Error", ex);
                throw;
            }
        }

        /// <summary>
        /// Copies every GroupFunction of the given project into the updated dictionary under its
        /// own id. Dictionary.Add throws if that id is already present.
        /// </summary>
        private void AddCurrentCustomGroupFunctions(ProjectModel oldProject, ProjectModel updatedProject)
        {
            var currentGroupFunctions = oldProject.SmartHomeDevices.Values.Where(shd => shd is GroupFunction);

            if (currentGroupFunctions.Any())
            {
                foreach (var gf in currentGroupFunctions)
                {
                    updatedProject.SmartHomeDevices.Add(gf.Id, gf);
                }
            }
        }

        /// <summary>
        /// Builds a filter rule for one range, recursing into sub-ranges. The rule's address is
        /// "start-end" and its description is the range name. Its children are the sub-range rules
        /// followed by the address rules, each group sorted. Children whose address comes out empty
        /// are left out.
        /// </summary>
        private RangeIPFilterRule GetRangeFilterRules(GroupRangeDTO groupRangeDTO, int groupStyle)
        {
            var filterGroup = new RangeIPFilterRule();
            int additionalStyle = groupStyle;
            // The style is passed down unchanged, so every level of the tree is formatted the same
            // way.
            var subRanges = groupRangeDTO.GroupRanges.OrderBy(gr => gr.RangeStart).ThenBy(gr => gr.RangeEnd).Select(gr => GetRangeFilterRules(gr, additionalStyle));
            var groupAddresses = groupRangeDTO.GroupAddresses.OrderBy(ga => ga.Address).Select(ga =>
            {
                var groupAddressRule = new GroupAddressIPFilterRule();
                groupAddressRule.Address = GetGroupAddress(ga, additionalStyle);
                groupAddressRule.Description = ga.Description;
                groupAddressRule.IsChecked = true;
                return groupAddressRule;
            });
            var subRangeRules = subRanges.Where(sr => !string.IsNullOrEmpty(sr.Address)).ToList();
            var subGroupAddresses = groupAddresses.Where(ga => !string.IsNullOrEmpty(ga.Address)).ToList();

            filterGroup.Address = $"{groupRangeDTO.RangeStart}-{groupRangeDTO.RangeEnd}";
            filterGroup.Description = groupRangeDTO.Name;
            filterGroup.IsChecked = true;

            if (additionalStyle == 1)
            {
                var groupAddress = subGroupAddresses.FirstOrDefault();

                if (groupAddress is not null)
                {
                    filterGroup.Address = string.Join('/', groupAddress.Address.Split('.').Reverse().Skip(1).Reverse());
                }
                else
                {
                    filterGroup.Address = string.Empty;
                }
            }

            filterGroup.Children.AddRange(subRangeRules);
            filterGroup.Children.AddRange(subGroupAddresses);

            return filterGroup;
        }

        /// <summary>
        /// Parses the stored address text into bytes and formats them again in the requested style.
        /// </summary>
        private string GetGroupAddress(GroupAddressDTO groupAddressDTO, int groupStyle)
        {
            byte[] groupAddress = TaldaLor.Interface.Util.GroupAddressUtil.GetGroupAddress(groupAddressDTO.Address);
            return TaldaLor.Interface.Util.GroupAddressUtil.GroupAddressToString(groupAddress, groupStyle);
        }

        /// <summary>
        /// The parser returns pairs of building-part id and generated group function, built from
        /// the merged building tree and devices. Each function is stored by indexer, which replaces
        /// any copy added by AddCurrentCustomGroupFunctions, and its id is added to the building
        /// part with that id.
        /// </summary>
        private void AddNewGroupFunctions(ProjectModel project, IEnumerable<(EpdBuildingPart, EDeviceType, Guid)> groupFunctionToDelete)
        {
            var parseRes = GroupFunctionParser.GetGroupFunctionChanges(project.BuildingWithSmartHomeDevices, project.SmartHomeDevices.Values);

            foreach (var gf in parseRes.SceneFunctions)
            {
                var bpId = gf.Item1;
                var gfToAdd = gf.Item2;

                // An earlier generated function with the same building part and device type gives
                // up its id, so the id stays stable. If there is no match, the default tuple has
                // Guid.Empty and the parser's id is kept. More than one match makes
                // SingleOrDefault throw.
                var oldgroupFunction = groupFunctionToDelete.SingleOrDefault(egf => egf.Item1.Id == bpId && egf.Item2 == gfToAdd.DeviceType);
                var oldId = oldgroupFunction.Item3;
                if (!oldId.Equals(Guid.Empty))
                {
                    gfToAdd.Id = oldId;
                }

                var building = project.BuildingWithSmartHomeDevices.GetSubBuildingPartsIncludingThis().FirstOrDefault(bp => bp.Id == bpId);

                project.SmartHomeDevices[gfToAdd.Id] = gfToAdd;
                building.SmartHomeDeviceIds.Add(gfToAdd.Id);
            }

        }

        /// <summary>
        /// Collects, without removing anything, a tuple of building part, device type and id for
        /// each automatically generated group function found at any level of the tree. Every id in
        /// the tree must be a key of currentDevices, otherwise the indexer throws
        /// KeyNotFoundException.
        /// </summary>
        private IEnumerable<(EpdBuildingPart, EDeviceType, Guid)> RemoveOldGroupFunctions(EpdBuildingPart currentBuilding, IDictionary<Guid, SmartHomeDevice> currentDevices)
        {
            var ids = new List<(EpdBuildingPart, EDeviceType, Guid)>();

            foreach (var bp in currentBuilding.GetSubBuildingPartsIncludingThis())
            {
                foreach (var id in bp.SmartHomeDeviceIds)
                {
                    var sd = currentDevices[id] as GroupFunction;
                    if (sd is not null && sd.IsAutomaticGenerated)
                    {
                        ids.Add((bp, sd.DeviceType, sd.Id));
                    }
                }
            }

            return ids;
        }

        /// <summary>
        /// Starts from a deep copy of the new ranges, then applies the current project's changes
        /// relative to the base. Ranges are matched by Equals, and SingleOrDefault throws if a list
        /// holds two equal ranges.
        /// </summary>
        private void FillGroupRanges(ProjectModel updatedProject)
        {
            updatedProject.GroupRanges = _newProject.GroupRanges.DeepClone();
            // Removes ranges that are in the base but were deleted from the current project.
            updatedProject.GroupRanges.RemoveAll(gr => _currentOriginalProject.GroupRanges.Any(ogr => ogr.Equals(gr) && !_currentProject.GroupRanges.Any(cgr => cgr.Equals(gr))));

            foreach (var groupRow in _currentProject.GroupRanges)
            {
                var currentProjectRow = _currentOriginalProject.GroupRanges.SingleOrDefault(gr => groupRow.Equals(gr));
                var updatedProjectRow = updatedProject.GroupRanges.SingleOrDefault(gr => groupRow.Equals(gr));

                // The range exists in the base and in the merged list, so its addresses are merged
                // three ways. In style 3 this happens per sub-range, and sub-ranges that appear
                // only in the current project are appended. Other styles merge the range's own
                // addresses.
                if (currentProjectRow != null && updatedProjectRow != null)
                {
                    // update group range

                    if (updatedProject.GroupAddressStyle == 3)
                    {
                        foreach (var subRow in groupRow.GroupRanges)
                        {
                            var currentProjectSubRow = currentProjectRow.GroupRanges.SingleOrDefault(gr => subRow.Equals(gr));
                            var updatedProjectSubRow = updatedProjectRow.GroupRanges.SingleOrDefault(gr => subRow.Equals(gr));

                            if (currentProjectSubRow != null)
                            {
                                if (updatedProjectSubRow != null)
                                {
                                    // update group adresses for group

                                    updatedProjectSubRow.GroupAddresses = UpdateGroupAddresses(currentProjectSubRow.GroupAddresses, subRow.GroupAddresses, updatedProjectSubRow.GroupAddresses).Values.ToList();
                                }
                            }
                            else
                            {
                                if (updatedProjectSubRow == null)
                                {
                                    // add sub group range

                                    updatedProjectRow.GroupRanges.Add(subRow);
                                }
                            }
                        }
                    }
                    else
                    {
                        updatedProjectRow.GroupAddresses = UpdateGroupAddresses(currentProjectRow.GroupAddresses, groupRow.GroupAddresses, updatedProjectRow.GroupAddresses).Values.ToList();
                    }
                }
                else
                {
                    // A range found in neither the base nor the merged list was added in the
                    // current project. It is added as the same object, not a copy. A range that is
                    // in the base but missing from the merged list stays out, because the new
                    // project removed it.
                    if (currentProjectRow == null && updatedProjectRow == null)
                    {
                        // add group range

                        updatedProject.GroupRanges.Add(groupRow);
                    }
                }
            }
        }

        /// <summary>
        /// Fills the flat address lookup, keyed by each address converted to style 1. In style 3
        /// the addresses are read only from sub-ranges, and in the other styles only from top-level
        /// ranges.
        /// </summary>
        private void FillGroupAddressRedundantCollection(ProjectModel updatedProject)
        {
            foreach (var rangeOrAddress in updatedProject.GroupRanges)
            {
                if (updatedProject.GroupAddressStyle == 3)
                {
                    foreach (var range in rangeOrAddress.GroupRanges)
                    {
                        foreach (var address in range.GroupAddresses)
                        {
                            updatedProject.GroupAddresses.Add(TaldaLor.Interface.Util.GroupAddressUtil.ConvertGroupAddress(address.Address, 1), address);
                        }
                    }

                }
                else
                {
                    foreach (var address in rangeOrAddress.GroupAddresses)
                    {
                        updatedProject.GroupAddresses.Add(TaldaLor.Interface.Util.GroupAddressUtil.ConvertGroupAddress(address.Address, 1), address);
                    }
                }
            }
        }

        private void FillBuildingParts(ProjectModel updatedProject)
        {
            updatedProject.BuildingParts = _newProject.BuildingParts.DeepClone();
        }

        /// <summary>
        /// Walks every area and line of the cloned topology. Every device goes into Devices, and
        /// only devices with a physical address add an entry to IndividualAddresses.
        /// </summary>
        private void FillDevicesAndIndividualAddreesesRedundantCollections(ProjectModel updatedProject)
        {
            foreach (var area in updatedProject.Topology.Areas)
            {
                foreach (var line in area.Lines)
                    foreach (var device in line.Devices.Values)
                    {
                        updatedProject.Devices.Add(device.Id, device);

                        if (device.PhysicalAddress != null)
                        {
                            updatedProject.IndividualAddresses.Add(device.PhysicalAddress.Address, device.PhysicalAddress);
                        }
                    }
            }
        }

        /// <summary>
        /// Three-way merge of one address list, with Address as the key and the four listed
        /// properties merged. Passing true means a new value replaces the current one whenever it
        /// differs from both. The result is keyed by the address converted to style 1, and
        /// ToDictionary throws if two merged addresses give the same key.
        /// </summary>
        private Dictionary<string, GroupAddressDTO> UpdateGroupAddresses(IList<GroupAddressDTO> oldGroupAddresses, IList<GroupAddressDTO> newGroupAddresses, IList<GroupAddressDTO> updatedGroupAddresses)
        {
            List<Expression<Func<object>>> groupAdresseAdditionalProperties = new List<Expression<Func<object>>>();

            groupAdresseAdditionalProperties.Add(() => _groupAddress.AdditionalAddressInfo);
            groupAdresseAdditionalProperties.Add(() => _groupAddress.Length);
            groupAdresseAdditionalProperties.Add(() => _groupAddress.DatapointType);
            groupAdresseAdditionalProperties.Add(() => _groupAddress.Description);

            return UpdateChanges(oldGroupAddresses, newGroupAddresses, updatedGroupAddresses, () => _groupAddress.Address, groupAdresseAdditionalProperties, true).ToDictionary(ga => TaldaLor.Interface.Util.GroupAddressUtil.ConvertGroupAddress(ga.Address, 1), ga => ga);

        }

        /// <summary>
        /// Same merge for the projects' individual addresses, with Description and
        /// AdditionalAddressInfo merged and the result keyed by Address.
        /// </summary>
        private Dictionary<string, IndividualAddressDTO> GetUpdatedIndividualAdresses()
        {
            var individualAdressenfAdditionalProperties = new List<Expression<Func<object>>>()
                                                {
                                                    () => _individualAddress.Description,
                                                    () => _individualAddress.AdditionalAddressInfo,
                                                };

            return UpdateChanges(_currentOriginalProject.IndividualAddresses.Values, _currentProject.IndividualAddresses.Values, _newProject.IndividualAddresses.Values, () => _individualAddress.Address, individualAdressenfAdditionalProperties, true).ToDictionary(ia => ia.Address, ia => ia);
        }

        /// <summary>
        /// Passing false means a new Name or IconId is applied only where the current value still
        /// equals the base. It also drops devices that the current project deleted. ToDictionary
        /// throws if two merged devices share an Id.
        /// </summary>
        private Dictionary<Guid, SmartHomeDevice> GetUpdatedSmartHomeDevices()
        {
            var additionalProperties = new List<Expression<Func<object>>>();
            additionalProperties.Add(() => _smartHomeDevice.Name);
            additionalProperties.Add(() => _smartHomeDevice.IconId);

            var devices = UpdateChanges(_currentOriginalProject.SmartHomeDevices.Values, _currentProject.SmartHomeDevices.Values, _newProject.SmartHomeDevices.Values, () => _smartHomeDevice.Id, additionalProperties);

            return devices.ToDictionary(shd => shd.Id, shd => shd);
        }

        /// <summary>
        /// UpdateSHLBuildingPart is called with the base tree, the current tree and the new tree,
        /// in that order. Inside it the new tree is therefore the third, "current" parameter. After
        /// the merge, invalid ids are removed at every level and any unreferenced devices are
        /// attached to the default part.
        /// </summary>
        private void FillSHLBuildingParts(ProjectModel updatedProject)
        {
            var buildingParts = _newProject.BuildingWithSmartHomeDevices;
            var currentUpdatedBuildingParts =  _currentProject.BuildingWithSmartHomeDevices;
            var currentOriginalBuildingParts = _currentOriginalProject.BuildingWithSmartHomeDevices;

            updatedProject.BuildingWithSmartHomeDevices = UpdateSHLBuildingPart(currentOriginalBuildingParts, currentUpdatedBuildingParts, buildingParts, updatedProject.SmartHomeDevices);

            RemoveDeletedAndCameraSHLDevicesFromBuildingStructure(updatedProject.BuildingWithSmartHomeDevices, updatedProject.SmartHomeDevices);


            SearchForPossibleUnassignedDevices(updatedProject);

            return;
        }

        /// <summary>
        /// Devices not referenced anywhere in the tree are added to the top-level part with id
        /// "enabler-building-default". If that part does not exist, nothing happens. The exclusion
        /// compares exact types, so only objects whose type is exactly GroupFunction are skipped.
        /// </summary>
        private void SearchForPossibleUnassignedDevices(ProjectModel updatedProject)
        {
            var unassignedDevices = GetUnassignedSmartHomeDevices(updatedProject.SmartHomeDevices, updatedProject.BuildingWithSmartHomeDevices);
            var topBps = updatedProject.BuildingWithSmartHomeDevices.SubBuildingParts;

            var defaultTopBuildingPart = topBps.FirstOrDefault(bp => bp.Id == "enabler-building-default");
            if (defaultTopBuildingPart != null)
            {
                foreach (var dev in unassignedDevices.Where(d => d.GetType() != typeof(GroupFunction)))
                {
                    defaultTopBuildingPart.SmartHomeDeviceIds.Add(dev.Id);
                }
            }
        }

        /// <summary>
        /// Returns every device whose id appears nowhere in the tree.
        /// </summary>
        private IEnumerable<SmartHomeDevice> GetUnassignedSmartHomeDevices(IDictionary<Guid, SmartHomeDevice> shDevices ,EpdBuildingPart buildingParts)
        {
            var assignedDevices = GetAssignedSmartHomeDevicesIds(buildingParts);
                
            var unassignedDevices = new List<SmartHomeDevice>();
            foreach (var dev in shDevices.Values)
            {
                if (!assignedDevices.Contains(dev.Id))
                {
                    unassignedDevices.Add(dev);
                }
            }
            return unassignedDevices;
        }

        /// <summary>
        /// Collects the ids of this part and, recursively, of all parts below it into one list,
        /// which may contain repeats.
        /// </summary>
        private IEnumerable<Guid> GetAssignedSmartHomeDevicesIds(EpdBuildingPart buildingPart)
        {
            List<Guid> assignedDevices = new List<Guid>();
            assignedDevices.AddRange(buildingPart.SmartHomeDeviceIds);

            foreach (var sub in buildingPart.SubBuildingParts)
            {
                assignedDevices.AddRange(GetAssignedSmartHomeDevicesIds(sub));
            }
            return assignedDevices;
        }

        /// <summary>
        /// Merges one building part from its base, updated and current versions. The early returns
        /// handle the missing cases: a part in the base but missing from updated, or missing from
        /// current while present in both others, is dropped. A part missing from the base is taken
        /// as it is from current, or from updated if current also lacks it. Whole subtrees taken
        /// this way are the input objects, not copies.
        /// </summary>
        private EpdBuildingPart? UpdateSHLBuildingPart(EpdBuildingPart? oldBp, EpdBuildingPart? updatedBp, EpdBuildingPart? currentBp, IDictionary<Guid, SmartHomeDevice> updatedDevices)
        {

            if (oldBp is not null)
            {
                if (updatedBp is null)
                {
                    return null;
                }
            }

            if (oldBp is null)
            {
                if (currentBp is not null)
                {
                    return currentBp;
                }
            }

            if (currentBp is null)
            {
                if (updatedBp is not null)
                {
                    if(oldBp is not null)
                    {
                        return null;
                    }                       

                }
            }

            if (oldBp is null)
            {
                if(currentBp is null)
                {
                    if(updatedBp is not null)
                    {
                        return updatedBp;
                    }
                }
            }

            // When all three versions exist, the node starts with updatedBp's values. A current
            // value then replaces one only while the updatedBp value still equals the base.
            // Example: base "Kitchen", updated "Kitchen", current "Cooking" gives "Cooking"; with
            // updated "Kitchen 1" it stays "Kitchen 1".
            EpdBuildingPart buildingTemp = new EpdBuildingPart()
            {
                BuildingPartType = updatedBp.BuildingPartType,
                Name = updatedBp.Name,
                IconId = updatedBp.IconId,
                Index = updatedBp.Index,
                Id = updatedBp.Id
            };

            UpdateProperty(oldBp, buildingTemp, currentBp, GetPropertyName(() => _buildingPart.Index), false);
            UpdateProperty(oldBp, buildingTemp, currentBp, GetPropertyName(() => _buildingPart.Name), false);
            buildingTemp.SmartHomeDeviceIds = UpdateSHLDevicesInBP(oldBp.SmartHomeDeviceIds, updatedBp.SmartHomeDeviceIds, currentBp.SmartHomeDeviceIds, updatedDevices);
            UpdateProperty(oldBp, buildingTemp, currentBp, GetPropertyName(() => _buildingPart.BuildingPartType), false);
            UpdateProperty(oldBp, buildingTemp, currentBp, GetPropertyName(() => _buildingPart.IconId), false);

            // First, every child of currentBp is merged with its matches by Id.
            foreach (var subBp in currentBp.SubBuildingParts)
            {
                var oldSub = oldBp.SubBuildingParts.Where(bp => bp.Id == subBp.Id).FirstOrDefault();
                var updateSub = updatedBp.SubBuildingParts.Where(bp => bp.Id == subBp.Id).FirstOrDefault();

                        
                var res = UpdateSHLBuildingPart(oldSub, updateSub, subBp, updatedDevices);

                if(res is not null)
                {
                    buildingTemp.SubBuildingParts.Add(res);
                }
            }

            // Then children that exist only in updatedBp are handled with a null current. They are
            // added if the base lacks them and dropped if the base has them.
            foreach (var subBp in updatedBp.SubBuildingParts)
            {
                var oldSub = oldBp.SubBuildingParts.Where(bp => bp.Id == subBp.Id).FirstOrDefault();
                var currentSub = currentBp.SubBuildingParts.Where(bp => bp.Id == subBp.Id).FirstOrDefault();

                if (currentSub is null)
                {
                    EpdBuildingPart? res;
                    res = UpdateSHLBuildingPart(oldSub, subBp, currentSub, updatedDevices);

                    if (res is not null)
                    {
                        buildingTemp.SubBuildingParts.Add(res);
                    }
                }
            }

            return buildingTemp;
        }

        /// <summary>
        /// Recurses through the whole tree and removes ids that fail AddShlDeviceToBPCheck. The ids
        /// are copied with ToList first, because removing from the set while enumerating it would
        /// throw.
        /// </summary>
        private void RemoveDeletedAndCameraSHLDevicesFromBuildingStructure(EpdBuildingPart? currentStructure, IDictionary<Guid, SmartHomeDevice> updatedDevices)
        {
            var notPresentDevices = currentStructure.SmartHomeDeviceIds.Where(id => !AddShlDeviceToBPCheck(id, updatedDevices)).ToList();
            notPresentDevices.ForEach(id => currentStructure.SmartHomeDeviceIds.Remove(id));

            currentStructure.SubBuildingParts.ForEach(bp => RemoveDeletedAndCameraSHLDevicesFromBuildingStructure(bp, updatedDevices));
        }

        /// <summary>
        /// Parameter roles: oldDevices is the base, and updatedDevices and currentDevices are the
        /// two changed sides. An id from currentDevices is kept when the base and updatedDevices
        /// agree on it. An id found only in updatedDevices is added when the base lacks it.
        /// Example: base {a,b}, updated {a,c}, current {a,b,d} gives {a,d,c}.
        /// </summary>
        private HashSet<Guid> UpdateSHLDevicesInBP(HashSet<Guid> oldDevices, HashSet<Guid> updatedDevices, HashSet<Guid> currentDevices, IDictionary<Guid, SmartHomeDevice> updated)
        {
            var newDevices = new HashSet<Guid>();

            foreach (var id in currentDevices)
            {
                if ((oldDevices.Contains(id) && updatedDevices.Contains(id)) || (!oldDevices.Contains(id) && !updatedDevices.Contains(id)))
                {
                    if (AddShlDeviceToBPCheck(id, updated))
                    {
                        newDevices.Add(id);
                    }
                }
            }

            foreach (var id in updatedDevices)
            {
                if (!currentDevices.Contains(id))
                {
                    if (!oldDevices.Contains(id))
                    {
                        if (AddShlDeviceToBPCheck(id, updated))
                        {
                            newDevices.Add(id);
                        }
                    }
                    
                }
            }

            return newDevices;
        }

        /// <summary>
        /// An id is accepted only if it is a key of the dictionary, its device is not null and not
        /// a GroupFunction, and its DeviceType is a defined enum value.
        /// </summary>
        private bool AddShlDeviceToBPCheck(Guid id, IDictionary<Guid, SmartHomeDevice> updated)
        {
            SmartHomeDevice dev;


            if(!updated.TryGetValue(id, out dev))
            {
                return false;
            }

            if(dev is null)
            {
                return false;
            }

            if(dev is GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.GroupFunction.GroupFunction)
            {
                return false;
            }

            if(!Enum.IsDefined(dev.DeviceType))
            {
                return false;
            }

            return true;
        }

        #region AdaptionStationProjectUpdate
        /// <summary>
        /// Copies only BuildingPartType from newpart onto oldpart.
        /// </summary>
        private void FillSHLBuildingPartProperties(EpdBuildingPart oldpart, EpdBuildingPart newpart)
        {
            oldpart.BuildingPartType = newpart.BuildingPartType;
        }
        #endregion

        #region NewGroupFunctioIds

        /// <summary>
        /// Replaces each mapped old id with its new id in this part, then in every part below it. A
        /// mapping from an id to itself leaves the set unchanged.
        /// </summary>
        private void UpdateNewDeviceIdsToSHLBuildingStructure(Dictionary<Guid, Guid> newIds, EpdBuildingPart currentBuilding)
        {
            foreach (var id in newIds)
            {
                if (currentBuilding.SmartHomeDeviceIds.Contains(id.Key))
                {
                    currentBuilding.SmartHomeDeviceIds.Remove(id.Key);
                    currentBuilding.SmartHomeDeviceIds.Add(id.Value);
                }
            }

            foreach (var child in currentBuilding.SubBuildingParts)
            {
                UpdateNewDeviceIdsToSHLBuildingStructure(newIds, child);
            }

        }

        /// <summary>
        /// Each incoming device that Equals a base device takes that device's Id, and the
        /// old-to-new pair is recorded. Devices without a match keep their id. Two incoming devices
        /// with the same original Id make newIds.Add throw. Two that end up with one Id, for
        /// example by matching the same base device, make ToDictionary throw.
        /// </summary>
        private Tuple<Dictionary<Guid, SmartHomeDevice>, Dictionary<Guid, Guid>> UpdateDeviceIds(IEnumerable<SmartHomeDevice> newDevices, IEnumerable<SmartHomeDevice> oldDevicesCollection)
        {
            SmartHomeDevice updatedDevice;
            var devices = new List<SmartHomeDevice>();
            Dictionary<Guid, Guid> newIds = new Dictionary<Guid, Guid>();
            foreach (var device in newDevices)
            {
                updatedDevice = oldDevicesCollection.FirstOrDefault(d => d.Equals(device));
                if (updatedDevice != null)
                {
                    newIds.Add(device.Id, updatedDevice.Id);
                    device.Id = updatedDevice.Id;
                    devices.Add(device);
                    continue;
                }

                devices.Add(device);
            }

            return Tuple.Create(devices.ToDictionary(d => d.Id, d => d), newIds);
        }

        #endregion

        /// <summary>
        /// Generic three-way merge. Each updated item is matched to a base item by Equals, and the
        /// base item's key value finds the current item. Unmatched updated items are added. Matched
        /// items with a current counterpart get their properties merged into that current object,
        /// which is then returned. The result is deferred, so these changes happen when the caller
        /// enumerates it.
        /// </summary>
        private IEnumerable<T> UpdateChanges<T>(IEnumerable<T> oldCollection, IEnumerable<T> currentCollection, IEnumerable<T> updatedCollection, Expression<Func<object>> lambda, IEnumerable<Expression<Func<object>>> lambdas, bool isPropertyChangeSave = false)
        {
            var keyName = GetPropertyName(lambda);
            var propertyNames = lambdas.Select(l => GetPropertyName(l)).ToArray();

            var changesInUpdated = updatedCollection.Select(item =>
            {
                var oldItem = oldCollection.FirstOrDefault(el => el.Equals(item));

                if (oldItem is null)
                {
                    return item;
                }

                var currentItem = currentCollection.FirstOrDefault(el => Get<T, dynamic>(oldItem, keyName) == Get<T, dynamic>(el, keyName));

                // The current side deleted this item. It is kept in its updated form only when
                // property changes are saved, and otherwise it is dropped by the null filter
                // below.
                if (currentItem is null)
                {
                    return isPropertyChangeSave ? item : default;
                }

                foreach (var propertyName in propertyNames)
                {
                    currentItem = UpdateProperty(oldItem, currentItem, item, propertyName, isPropertyChangeSave);
                }

                return currentItem;
            }).Where(item => item is not null);

            // Appends current items that are not group functions, whose key is absent from the
            // base and which no updated item Equals. These are the additions made on the current
            // side.
            var addedInCurrent = currentCollection.Where(item => item is not GroupFunction)
                .Where(item => !oldCollection.Any(el => Get<T, dynamic>(el, keyName) == Get<T, dynamic>(item, keyName)) && !updatedCollection.Any(el => el.Equals(item)));

            return changesInUpdated.Concat(addedInCurrent);
        }

        /// <summary>
        /// Writes newObj's value into currentObj only if all three values are non-null and the new
        /// value differs from both others. It also requires that the current value still equals the
        /// old one, or that propertyChangesAreSaved is true. Example: old "Lamp", current "Lamp",
        /// new "Light" sets "Light"; with current "Desk" it stays "Desk" unless the flag is set.
        /// </summary>
        private T UpdateProperty<T>(T oldObj, T currentObj, T newObj, string property, bool propertyChangesAreSaved)
        {
            var oldObjValue = Get<T, dynamic>(oldObj, property);
            var currentObjValue = Get<T, dynamic>(currentObj, property);
            var newObjValue = Get<T, dynamic>(newObj, property);

            if (currentObjValue != null && newObjValue != null && oldObjValue != null && !IsEqual(currentObjValue, newObjValue) && !IsEqual(newObjValue, oldObjValue))
            {
                if (propertyChangesAreSaved || IsEqual(oldObjValue, currentObjValue))
                {
                    Set<T, object>(currentObj, property, newObjValue);
                }
            }

            return currentObj;
        }
        #endregion

        #region [Helper]
        /// <summary>
        /// Looks the property up on the object's runtime type. An unknown name makes GetProperty
        /// return null, so the call then throws NullReferenceException.
        /// </summary>
        private K Get<T, K>(T obj, string propertyName) => (K)obj.GetType().GetProperty(propertyName).GetValue(obj, null);

        private void Set<T, K>(T obj, string propertyName, K newValue) => obj.GetType().GetProperty(propertyName).SetValue(obj, newValue, null);

        /// <summary>
        /// Callers pass dynamic values, so T is inferred at run time from the actual value types,
        /// which is what lets the branches below match. Two nulls are equal, and exactly one null
        /// is not equal. Lists compare item by item in order, and DatapointTypeDTO values compare
        /// by Id only.
        /// </summary>
        private bool IsEqual<T>(T value1, T value2)
        {
            if (value1 == null || value2 == null)
            {
                if (value1 == null)
                    return value2 == null;

                return false;
            }

            if (typeof(T) == typeof(string))
            {
                var str1 = value1 as string;
                var str2 = value2 as string;

                return str1 == str2;
            }
            else if (typeof(T) == typeof(List<string>))
            {
                var str1 = value1 as IList<string>;
                var str2 = value2 as IList<string>;

                return str1.SequenceEqual(str2);
            }
            else if (typeof(T) == typeof(DatapointTypeDTO))
            {
                var val1 = value1 as DatapointTypeDTO;
                var val2 = value2 as DatapointTypeDTO;

                return val1.Id == val2.Id;
            }
            else
            {
                return value1.Equals(value2);
            }
        }

        /// <summary>
        /// Lambdas returning object wrap value-type members in a conversion node, so that wrapper
        /// is unpacked first. The method returns null when the body is not a member access.
        /// </summary>
        private static string GetPropertyName<T>(Expression<Func<T>> expression)
        {
            MemberExpression body;

            if (expression.Body is UnaryExpression)
            {
                var ubody = expression.Body as UnaryExpression;
                body = ubody.Operand as MemberExpression;
            }
            else
            {
                body = expression.Body as MemberExpression;
            }

            if (body != null)
            {
                var propertyInfo = body.Member as PropertyInfo;
                return propertyInfo.Name;
            }

            return null;
        }

        #endregion
    }
}
