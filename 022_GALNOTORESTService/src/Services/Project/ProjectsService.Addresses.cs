/*
 * Keeps the active project's individual and group addresses in step across the in-memory project,
 * the data provider, the group range tree, the filter rules and websocket clients. Every read and
 * write takes the shared mLock. Creating a group address works in this order: it fills in the
 * length and range names, records the range in the project's range tree, and stores the address.
 * It then rebuilds the inbound and outbound filter rules from all addresses, saves them for
 * non-default projects, and broadcasts both the address and the rules.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Message.IPFilterRules;
using GALNOTO.MessageBus.Common.Message.WebSocket;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.REST.Service.Services.WebSocket;

namespace GALNOTO.REST.Service.Services.Project;

public partial class ProjectsService : IProjectsService, IDisposable
{
    /// <summary>
    /// Replaces the cached project only when its id is already known; an unknown id is logged and
    /// nothing changes. Client devices are read first, then the cache is updated, then the
    /// websocket update is sent, and finally the project is saved together with those devices.
    /// </summary>
    private void UpdateProjectData(int projectId, ProjectModel project)
    {
        lock (mLock)
        {
            if (!mProjects.ContainsKey(projectId))
            {
                _logger.Error("Project id {0} not found!", project.Id);
                return;
            }
            
            var clientDevices = mGalnotoClientDeviceProvider.GetYouviClientDevicesWithIds();
            mProjects[projectId] = project;
            SendProject(WebSocketEvents.Update, project);
            
            mDataProvider.UpdateProject(project, clientDevices);
        }
    }

    public IEnumerable<IndividualAddressDTO> IndividualAddresses
    {
        get
        {
            lock (mLock)
            {
                return Current.IndividualAddresses.Values;
            }
        }
    }

    /// <summary>
    /// A null model throws. An address that already exists returns null and changes nothing.
    /// Otherwise the new model is returned.
    /// </summary>
    public IndividualAddressDTO CreateIndividualAddress(IndividualAddressDTO model)
    {
        if (model == null)
        {
            _logger.Info("IndividualAddressModel is null!");
            throw new ArgumentNullException("IndividualAddress");
        }

        _logger.Debug("Creating Individual Address {0}!", model.Address);

        lock (mLock)
        {
            if (Current.IndividualAddresses.ContainsKey(model.Address))
            {
                _logger.Debug("IndividualAddress {0} already exists!", model.Address);
                return null;
            }
            
            // The default project lives only in memory, so nothing is written to the data provider
            // for it.
            if (!mCurrent.IsDefaultProject)
            {
                mDataProvider.CreateIndividualAddress(mCurrent.Id, model);
            }

            Current.IndividualAddresses.Add(model.Address, model);
            mWebSocketService.SendMessage("CreateIndividualAddress", new WebSocketModel(WebSocketEvents.Add, model.Address));
            _logger.Info("IndividualAddress {0} created successfully!", model.Address);
            
            return model;
        }
    }
    
    public IEnumerable<GroupAddressDTO> GroupAddresses
    {
        get
        {
            lock (mLock)
            {
                return Current.GroupAddresses.Values.AsEnumerable();
            }
        }
    }

    private void SendGroupAddress(string eventType, GroupAddressDTO model)
    {
        mWebSocketService.SendMessage("SendGroupAddress", new WebSocketModel(eventType, model.Address));
    }
    
    public GroupAddressDTO CreateGroupAddress(GroupAddressDTO model)
    {
        if (model == null)
        {
            _logger.Warn("GroupAddressModel is null!");
            throw new ArgumentNullException("GroupAddress");
        }

        _logger.Info("Creating Group Address {0}!", model.Address);

        lock (mLock)
        {
            // A Length of zero counts as unset and is taken from the datapoint type's Size. A
            // non-zero length is kept as it is.
            if (model.Length == 0 && model.DatapointType is not null)
            {
                model.Length = model.DatapointType.Size;
            }

            // Duplicates are found by the key from GetGroupAddressKey, and the address is stored
            // under that same key.
            var addressKey = GetGroupAddressKey(model.Address);
            if (Current.GroupAddresses.ContainsKey(addressKey))
            {
                _logger.Info("Key {0} already exists!", model.Address);
                return null;
            }

            // An unset style counts as three-level. gaInfo holds the top range that contains the
            // address, and its first child range is the middle range.
            var gaInfo = Utility.ExtractGroupRangeInfo(mCurrent.GroupAddressStyle ?? GroupAddressStyle.ThreeLevel, model);
            var groupRange = mCurrent.GroupRanges.Where(gr => gr.RangeStart == gaInfo.RangeStart && gr.RangeEnd == gaInfo.RangeEnd).FirstOrDefault();
            if (groupRange is not null)
            {
                // Slot 0 of AdditionalAddressInfo holds the top range name and slot 1 the middle
                // range name. A name is appended only when its slot is empty, so names the caller
                // supplied are kept.
                if (model.AdditionalAddressInfo.ElementAtOrDefault(0) is null)
                {
                    model.AdditionalAddressInfo.Add(groupRange.Name);
                }

                if ((mCurrent.GroupAddressStyle ?? GroupAddressStyle.ThreeLevel) == (int)GroupAddressStyles.ThreeLevel)
                {
                    var middleRange = gaInfo.GroupRanges.FirstOrDefault();
                    var midGroupRange = groupRange.GroupRanges.Where(gr =>
                        gr.RangeStart == middleRange.RangeStart && gr.RangeEnd == middleRange.RangeEnd).FirstOrDefault();
                    if (midGroupRange is not null)
                    {
                        if (model.AdditionalAddressInfo.ElementAtOrDefault(1) is null)
                        {
                            model.AdditionalAddressInfo.Add(midGroupRange.Name);
                        }
                    }
                    else
                    {
                        // An unknown middle range appends an empty name, which keeps slot 1
                        // present.
                        model.AdditionalAddressInfo.Add("");
                    }
                }
            }
            else if(model.AdditionalAddressInfo.ElementAtOrDefault(0) is null)
            {
                model.AdditionalAddressInfo.Add("");
                model.AdditionalAddressInfo.Add("");                
            }

            // A blank description becomes the range names joined by spaces. For example, "Lights"
            // and "Ground floor" give "Lights Ground floor".
            if (string.IsNullOrWhiteSpace(model.Description))
            {
                model.Description = string.Join(" ", model.AdditionalAddressInfo);
            }
            
            if (!mCurrent.IsDefaultProject)
            {
                mDataProvider.CreateGroupAddress(mCurrent.Id, gaInfo);
            }

            // A new top range is added whole. An existing top range gains the middle range only
            // when it lacks a child with the same start and end.
            if (groupRange == null)
            {
                mCurrent.GroupRanges.Add(gaInfo);
            }
            else
            {
                if ((mCurrent.GroupAddressStyle ?? GroupAddressStyle.ThreeLevel) == (int)GroupAddressStyles.ThreeLevel)
                {
                    var subRange = gaInfo.GroupRanges.FirstOrDefault();
                    var subSubRange = groupRange.GroupRanges.Where(gr => gr.RangeStart == subRange.RangeStart && gr.RangeEnd == subRange.RangeEnd).FirstOrDefault();
                    if (subSubRange == null)
                    {
                        groupRange.GroupRanges.Add(subRange);
                    }
                }
            }

            // The address must be stored before UpdateCurrentFilters runs, because the filters are
            // rebuilt from the full address set.
            Current.GroupAddresses.Add(addressKey, model);
            UpdateCurrentFilters();
            _logger.Info("GroupAddress {0} created successfully!", model.Address);
            if (!mCurrent.IsDefaultProject)
            {
                mDataProvider.UpdateFilterRules(mCurrent.Id, mCurrent.InboundFilterRule, mCurrent.OutboundFilterRule);
            }
            SendGroupAddress(WebSocketEvents.Add, model);
            SendFilterRules();
            return model;
        }
    }

    /// <summary>
    /// Runs the same steps for the inbound rule and then the outbound rule. It builds a rule from
    /// all group addresses, flattens the rule being replaced and the new one, makes the new rule
    /// current, verifies it, and passes both flattened lists to UpdateFilters. CreateGroupAddress
    /// calls it while holding mLock.
    /// </summary>
    private void UpdateCurrentFilters()
    {
        var rangeIPFilterRule      = ConvertGroupAddressesToFilters();
        // The first list flattens the old rule and the second flattens the replacement.
        var inboundFlattenedRules  = FlattenRules(new List<AbstractIPFilterRule> { Current.InboundFilterRule });
        var outboundFlattenedRules = FlattenRules(new List<AbstractIPFilterRule> { rangeIPFilterRule });

        Current.InboundFilterRule = rangeIPFilterRule;
        Current.InboundFilterRule.VerifyState();
        UpdateFilters(inboundFlattenedRules, outboundFlattenedRules);

        // The outbound side gets its own conversion and compares it against its own old rule.
        rangeIPFilterRule      = ConvertGroupAddressesToFilters();
        inboundFlattenedRules  = FlattenRules(new List<AbstractIPFilterRule> { Current.OutboundFilterRule });
        outboundFlattenedRules = FlattenRules(new List<AbstractIPFilterRule> { rangeIPFilterRule });

        Current.OutboundFilterRule = rangeIPFilterRule;
        Current.OutboundFilterRule.VerifyState();
        UpdateFilters(inboundFlattenedRules, outboundFlattenedRules);
    }
}
