/*
 * Keeps the current project's group addresses, building parts and project list in memory. It also
 * turns the group addresses into a tree of IP filter rules. Every public method here takes mLock
 * before touching shared state such as the project map and the current project. Group address
 * updates and deletes are written through mDataProvider, except for the default project. Each of
 * them then rebuilds the current filters, stores the new inbound and outbound rules, and
 * broadcasts both the changed address and the filter rules over the WebSocket layer.
 */
using TaldaLor.Interface.Util;
using System.Collections.Concurrent;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Message.IPFilterRules;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.REST.Service.Models.DTO.IpRouter;
using GALNOTO.REST.Service.Services.WebSocket;

namespace GALNOTO.REST.Service.Services.Project
{
    public partial class ProjectsService : IProjectsService, IDisposable, IIndividualAddressesService, IGroupAddressesService, IBuildingService
    {
        /// <summary>
        /// Builds a root range rule named "Group addresses" whose children depend on the current
        /// style: a flat list for no style, or one or two levels of range rules, keyed by each
        /// value's Address, that wrap the per-address rules.
        /// </summary>
        private RangeIPFilterRule ConvertGroupAddressesToFilters()
        {
            var rootFilter = new RangeIPFilterRule() { Description = "Group addresses" };

            // With no address style there is no grouping: each dictionary entry becomes its own
            // leaf rule directly under the root.
            if (Current.GroupAddressStyle == GroupAddressStyle.None)
            {
                rootFilter.Children = Current.GroupAddresses.Select(ga => new GroupAddressIPFilterRule(ga)).Cast<AbstractIPFilterRule>().ToList();
            }
            else
            {
                // Values that share an Address form one group. The inner range rule takes that
                // Address, and its children are one leaf rule per value in the group.
                var addressFilterRules = Current.GroupAddresses.Values.GroupBy(it => it.Address);
                var parentsGroupAddressRangeFilterRules = new List<RangeIPFilterRule>();

                foreach (var addressFilterRule in addressFilterRules)
                {
                    var parentGroupAddressRangeFilterRule = new RangeIPFilterRule();

                    parentGroupAddressRangeFilterRule.Address = addressFilterRule.Key;

                    // The range description is read from AdditionalAddressInfo, and this checks
                    // mCurrent's style while the surrounding branch checks Current's style. The first
                    // entry is used for two-level addresses and the second entry otherwise, so a
                    // group without enough entries throws.
                    if (mCurrent.GroupAddressStyle == GroupAddressStyle.TwoLevel)
                    {
                        parentGroupAddressRangeFilterRule.Description = addressFilterRule.First().AdditionalAddressInfo.First();
                    }
                    else
                    {
                        parentGroupAddressRangeFilterRule.Description = addressFilterRule.First().AdditionalAddressInfo.Skip(1).First();
                    }

                    parentGroupAddressRangeFilterRule.Children = new List<AbstractIPFilterRule>(addressFilterRule.Select(it => new GroupAddressIPFilterRule(it)));
                    parentsGroupAddressRangeFilterRules.Add(parentGroupAddressRangeFilterRule);
                }

                // For three-level style, each inner range rule is wrapped once more in an outer
                // range rule with the same Address. For example, if a group's first value has
                // AdditionalAddressInfo ["A", "B"] and the inner check is not two-level, the inner
                // rule is described "B" and the outer rule "A".
                if (Current.GroupAddressStyle == GroupAddressStyle.ThreeLevel)
                {
                    var groupedAddresses = Current.GroupAddresses.Values.GroupBy(it => it.Address);
                    var rangeFilterRules = parentsGroupAddressRangeFilterRules.GroupBy(it => it.Address);

                    foreach (var addressFilterRule in rangeFilterRules)
                    {
                        var childGroupAddressRangeFilterRule = new RangeIPFilterRule();

                        // The outer description comes from the first entry of the first value in
                        // the matching value group, so that value needs at least one
                        // AdditionalAddressInfo entry.
                        childGroupAddressRangeFilterRule.Description = groupedAddresses.First(it => it.Key == addressFilterRule.Key).First().AdditionalAddressInfo.First();

                        childGroupAddressRangeFilterRule.Address = addressFilterRule.Key;
                        childGroupAddressRangeFilterRule.Children = new List<AbstractIPFilterRule>(addressFilterRule);

                        rootFilter.Children.Add(childGroupAddressRangeFilterRule);
                    }

                }
                else
                {
                    rootFilter.Children.AddRange(parentsGroupAddressRangeFilterRules);
                }
            }

            return rootFilter;
        }

        public GroupAddressDTO UpdateGroupAddress(GroupAddressDTO model)
        {
            lock (this.mLock)
            {
                // A length of zero is replaced by the datapoint type's Size when a type is given;
                // for example, Length 0 with a type of Size 2 becomes 2. A nonzero length is kept
                // as sent.
                if (model.Length == 0 && model.DatapointType != null)
                {
                    model.Length = model.DatapointType.Size;
                }

                // The address is normalized to the dictionary's key form before any lookup. An
                // unknown address returns null without persisting or broadcasting anything.
                string address = GetGroupAddressKey(model.Address);

                if (!Current.GroupAddresses.ContainsKey(address))
                {
                    _logger.Info("Group address '{0}' is not existing", model.Address);
                    return null;
                }

                // The store is written before the in-memory entry is changed. If this call throws,
                // the cached entry stays as it was.
                if (!this.mCurrent.IsDefaultProject)
                {
                    this.mDataProvider.UpdateGroupAddress(this.mCurrent.Id, model);
                }

                // The cached object is changed in place and Address is not touched, so its
                // dictionary key stays valid. The method returns this cached object rather than
                // the incoming model.
                var existingValue = Current.GroupAddresses.Get(address);

                existingValue.Description = model.Description;
                existingValue.Length = model.Length;
                existingValue.DatapointType = model.DatapointType;
                existingValue.AdditionalAddressInfo = model.AdditionalAddressInfo;

                _logger.Info("Group address '{0}' is updated", model.Address);

                // The filters are rebuilt after the change so that the group address tree reflects
                // the new description and info. The resulting inbound and outbound rules are then
                // saved for non-default projects.
                UpdateCurrentFilters();

                if (!this.mCurrent.IsDefaultProject)
                {
                    this.mDataProvider.UpdateFilterRules(this.mCurrent.Id, this.mCurrent.InboundFilterRule, this.mCurrent.OutboundFilterRule);
                }

                SendGroupAddress(WebSocketEvents.Update, existingValue);
                SendFilterRules();

                return existingValue;
            }
        }

        public GroupAddressDTO DeleteGroupAddress(string address)
        {
            _logger.Info("Group address '{0}' is deleted", address);

            lock (this.mLock)
            {
                string groupAddress = GetGroupAddressKey(address);

                if (!Current.GroupAddresses.ContainsKey(groupAddress))
                {
                    _logger.Info("Group address '{0}' could not be deleted, because it does not exist in the current GroupAddresses.", address);
                    return null;
                }

                if (!this.mCurrent.IsDefaultProject)
                {
                    // The store receives the address as the caller passed it, while the in-memory
                    // dictionary uses the normalized key.
                    this.mDataProvider.DeleteGroupAddress(this.mCurrent.Id, address);
                }

                // The value is taken before removal so it can be broadcast with the Remove event
                // and returned to the caller.
                var deletedValue = Current.GroupAddresses.Get(groupAddress);

                Current.GroupAddresses.Remove(groupAddress);

                _logger.Info("Group address '{0}' is deleted", address);

                UpdateCurrentFilters();

                if (!this.mCurrent.IsDefaultProject)
                {
                    this.mDataProvider.UpdateFilterRules(this.mCurrent.Id, this.mCurrent.InboundFilterRule, this.mCurrent.OutboundFilterRule);
                }

                SendGroupAddress(WebSocketEvents.Remove, deletedValue);
                SendFilterRules();

                return deletedValue;
            }
        }

        public IEnumerable<BuildingPartDTO> BuildingParts
        {
            get
            {
                lock (this.mLock)
                {
                    return Current.BuildingParts;
                }
            }
        }

        public BuildingPartDTO GetBuildingPart(string id)
        {
            _logger.Info("GetBuildingPart {0}", id);
            lock (this.mLock)
            {
                return GetBuildingPartById(id, Current.BuildingParts);
            }
        }

        /// <summary>
        /// Searches the building part tree depth first: a part's own Id is checked before its
        /// children, and a whole subtree is searched before its next sibling. For parts A{B{C}}, D,
        /// a search for "D" visits A, B, C and then D. Returns the first match, or null if no part
        /// matches.
        /// </summary>
        private BuildingPartDTO GetBuildingPartById(string id, IList<BuildingPartDTO> buildingParts)
        {
            foreach (var buildingPart in buildingParts)
            {
                if (buildingPart.Id == id)
                {
                    return buildingPart;
                }

                // Each part's BuildingParts list must be non-null, since foreach over a null list
                // throws.
                var recursiveValue = GetBuildingPartById(id, buildingPart.BuildingParts);

                if (recursiveValue != null)
                {
                    return recursiveValue;
                }
            }

            return null;
        }

        /// <summary>
        /// Produces the normalized form used as the key in Current.GroupAddresses, so that updates
        /// and deletes find entries however the caller wrote the address.
        /// </summary>
        private string GetGroupAddressKey(string address)
        {
            return GroupAddressUtil.ConvertGroupAddress(address);
        }

        public void LoadProjects()
        {
            _logger.Info("LoadProjects started {0}", DateTime.UtcNow);

            lock (this.mLock)
            {
                // If the store returns something other than a Dictionary<int, ProjectModel>, mProjects
                // becomes null and the loop below throws.
                this.mProjects = this.mDataProvider.GetAllProjects() as Dictionary<int, ProjectModel>;

                foreach (var project in this.mProjects.Values)
                {
                    // Datapoint types are generated for every loaded project before any of them is
                    // chosen as current.
                    DatapointTypeConverter.GenerateDatapointTypesOfDataPointsTypeDTOs(project);
                }

                if (this.mProjects.Any())
                {
                    // SingleOrDefault throws if more than one project is marked IsCurrent.
                    var project = this.mProjects.Values.Where(x => x.IsCurrent).SingleOrDefault();

                    if (project != null)
                    {
                        this.mCurrent = project;
                    }
                    else
                    {
                        // If no project is marked current, the first value in the dictionary's
                        // enumeration order is used.
                        this.mCurrent = this.mProjects.Values.FirstOrDefault();
                    }

                    // Notifications are sent only when at least one project was loaded. With an
                    // empty store, mCurrent keeps its previous value and nothing is broadcast.
                    SendCurrentProject();
                    DoCurrentProjectChanged();
                }
            }

            _logger.Info("LoadProjects ended {0}", DateTime.UtcNow);
        }
    }
}
