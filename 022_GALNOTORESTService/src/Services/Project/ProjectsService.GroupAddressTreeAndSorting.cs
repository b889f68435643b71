/*
 * Builds a nested tree of group ranges from the service's flat group-address list, answers
 * current-project requests over the message bus, recursively sorts the inbound and outbound IP
 * filter rules, and removes the message-bus event subscriptions on disposal. The tree is built by
 * walking each address's slash-separated parts from the root and creating any missing range node
 * along the way. Sorting and the project response both run under mLock.
 */
using System.ComponentModel;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.ETS.Project.Import.Model;
using TaldaLor.Interface.Util;
using TaldaLor.IP.Interface;
using TaldaLor.LicenseManager;
using GALNOTO.MessageBus.Common.Message.IoTBridge;
using GALNOTO.MessageBus.Common.Message.IoTBridge.MessageModel;
using GALNOTO.MessageBus.Common.Message.IPFilterRules;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.REST.Service.Helpers;
using GALNOTO.REST.Service.Models;
using GALNOTO.REST.Service.Models.GroupAddress;
using GALNOTO.REST.Service.Services.MessageBus;

namespace GALNOTO.REST.Service.Services.Project
{
    public partial class ProjectsService : IProjectsService, IDisposable
        , IIndividualAddressesService
        , IGroupAddressesService
        , IBuildingService
    {
        /// <summary>
        /// Get Group Address for Tree-View
        /// </summary>
        /// <param name="etsGroupAddress">ETS group address</param>
        /// <param name="groupLength">Expected Length</param>
        /// <returns>GroupAddress as string</returns>
        private string GetGroupAddress(EtsGroupAddress etsGroupAddress, int groupLength)
        {
            // The ETS address is first turned into a byte array, which is then formatted as a
            // string split into groupLength parts.
            byte[] groupAddressAsArray = GroupAddressUtil.GetGroupAddress(etsGroupAddress.Address);
            return GroupAddressUtil.GroupAddressToString(groupAddressAsArray, groupLength);
        }

        /// <summary>
        /// Get GroupAddressTree for Tree-View
        /// </summary>
        /// <returns>GroupAddresTree</returns>
        public GroupRangeModel GetGroupAddressessTreeStructure()
        {
            // The root has an empty address, so its direct children become the top-level ranges.
            GroupRangeModel root = new() { Address = "", Description = "Projekt" };
            try
            {
                foreach (GroupAddressDTO groupAddress in GroupAddresses)
                {
                    // For "1/2/3" this returns the node "1/2" under "1", and the address itself is
                    // attached there as a leaf.
                    GroupRangeModel rangeForGroupadress = FindLastGroupRange(groupAddress, root);

                    rangeForGroupadress.GroupAddresses.Add(new GroupAddressModel
                    {
                        Address = groupAddress.Address,
                        Description = groupAddress.Description,
                        DatapointType = groupAddress.DatapointType,
                        Length = groupAddress.Length,
                    });
                }
            }
            catch (Exception ex)
            {
                _logger.Error("Error while getting group address tree.", ex);
                // The error is rethrown after logging, so the caller gets the exception and the
                // partially built tree is discarded.
                throw;
            }
            return root;
        }

        private GroupRangeModel FindLastGroupRange(GroupAddressDTO groupAddress, GroupRangeModel root)
        {
            // StringSplitOptions.None keeps empty parts, so "1//3" produces the range "1/" under
            // "1". An address with no slash gives a single part, the loop never runs, and the
            // address is attached directly to the root.
            string[] parts = groupAddress.Address.Split('/', StringSplitOptions.None);
            GroupRangeModel currentRange = root;
            string rangeAddress = string.Empty;
            // The last part is the address itself, so only the parts before it become range
            // levels.
            for (int i = 0; i < parts.Length - 1; i++)
            {
                // The first part starts the prefix and each later part is appended with a slash,
                // so each node's address is the full path down to it.
                rangeAddress = string.IsNullOrEmpty(rangeAddress) ? parts[i] : rangeAddress + "/" + parts[i];
                // Only the current node's children are searched, and each prefix is unique under
                // its parent, so repeated addresses reuse the existing nodes instead of
                // duplicating them.
                GroupRangeModel? range = currentRange.GroupRanges.FirstOrDefault(r => r.Address == rangeAddress);
                if (range == null)
                {
                    // The description comes from AdditionalAddressInfo at the same depth and is
                    // set only when the node is first created. The list needs at least as many
                    // entries as there are range levels, otherwise indexing throws.
                    range = new GroupRangeModel { Address = rangeAddress, Description = groupAddress.AdditionalAddressInfo[i] };
                    currentRange.GroupRanges.Add(range);
                }
                currentRange = range;
            }
            return currentRange;
        }

        /// <summary>
        /// Sendet das aktuelle Projekt
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="request"></param>
        private void SendCurrentActiveProjectModel(object? sender, RequestCurrentProjectMessage request)
        {
            lock (mLock)
            {
                // The response carries the project id and the expert DTO of every smart-home
                // device.
                mMessageBusService.Send(new ResponseCurrentProjectMessage
                {
                    Project = new ProjectInfo
                    {
                        ProjectId = Current.Id,
                        SmartHomeDevices = Current.SmartHomeDevices.Values.Select(to => to.GetExpertDTO()).ToList()
                    }
                });
            }
        }

        /// <summary>
        /// Function will sort all Filters by their IP-value
        /// </summary>
        public void SortAddresses()
        {
            lock (mLock)
            {
                // Each Children collection is replaced by a newly built sorted list.
                mCurrent.OutboundFilterRule.Children = SortFilterRules(mCurrent.OutboundFilterRule.Children).ToList();
                mCurrent.InboundFilterRule.Children = SortFilterRules(mCurrent.InboundFilterRule.Children).ToList();
            }
        }
        private IEnumerable<AbstractIPFilterRule> SortFilterRules(IEnumerable<AbstractIPFilterRule> filters)
        {
            // OrderBy is deferred, so the actual sorting happens when the caller calls ToList,
            // after the loop below has already sorted the nested children.
            IOrderedEnumerable<AbstractIPFilterRule> orderedFilters = filters.OrderBy(x => x.Address, (IComparer<string>)AddressComparer.GetDestinationAddressComparer(ListSortDirection.Ascending));

            using IEnumerator<RangeIPFilterRule> rangeFilters = filters.OfType<RangeIPFilterRule>().GetEnumerator();
            // Only range rules are recursed into, because they are the only rule type here whose
            // Children are sorted.
            while (rangeFilters.MoveNext())
            {
                RangeIPFilterRule filter = rangeFilters.Current;
                filter.Children = SortFilterRules(filter.Children).ToList();
            }

            return orderedFilters;
        }
        private void Dispose(bool disposing)
        {
            _logger.Info("ProjectsService disposing...");

            // This guard makes repeated calls only log the message.
            if (!mIsDisposed)
            {
                if (disposing)
                {
                    // Detaching the handlers stops the message bus from calling into this service
                    // after disposal.
                    mMessageBusService.TelegramReceived -= MessageBusService_TelegramReceived;
                    mMessageBusService.UpdateRangeFiltersRequested -= MessageBusService_UpdateRangeFiltersRequested;
                    mMessageBusService.GetAllProjectsReceived -= MessageBusService_GetAllProjectsReceived;
                    mMessageBusService.GetIPRouterFilterRulesRequested -= MessageBusService_GetIPRouterFilterRulesRequested;
                    mMessageBusService.CurrentProjectRequested -= MessageBusService_CurrentProjectRequested;
                    mMessageBusService.UpdateProjectRequested -= MessageBusService_UpdateProjectRequested;
                    mMessageBusService.DeleteProjectRequested -= MessageBusService_DeleteProjectRequested;
                    mMessageBusService.SetCurrentProjectRequested -= MessageBusService_SetCurrentProjectRequested;
                    mMessageBusService.RequestCurrentActiveProject -= SendCurrentActiveProjectModel;
                }

                // The flag is set even when disposing is false, although the handlers are detached
                // only on the managed path.
                mIsDisposed = true;
            }
        }
        public void Dispose()
        {
            // Ändern Sie diesen Code nicht. Fügen Sie Bereinigungscode in der Methode "Dispose(disposing)" ein.
            Dispose(disposing: true);
            // This tells the runtime not to run a finalizer for this object, since cleanup has
            // already been done.
            GC.SuppressFinalize(this);
        }
    }

}
