/*
 * Converts message-bus DTOs for device setups, datapoints, building parts, IP filter rules and KNX
 * group ranges into database entity objects. Most setup mappers take an optional existing entity
 * and either fill it in place or create a new one, so one method serves both first save and
 * update. Building parts, filter rules and group ranges are trees, and their mappers recurse,
 * linking every node to the project by foreign key when projectId is given or by the galnoTo
 * navigation otherwise. Building parts resolve devices through the shared
 * allSmartHomeDeviceEntities dictionary, so devices must be mapped first, while group ranges add
 * every address they create to allGroupAddressEntities.
 */
using TaldaLor.Common.Utils.CommonLogging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using GALNOTO.Database.DAL.Models;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Message.IPFilterRules;
using GALNOTO.MessageBus.Common.Models.Doorintercom;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.CustomButton.ActionButton;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.Door;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.GroupFunction;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;

namespace GALNOTO.Database.DAL.Helpers
{
    internal partial class ProjectEntityDataHelper
    {
        #region map device setups
        private ShlDeviceLightDimmingSetup MapLightDimmingSetup(KnxLightDimming dimming, ShlDeviceLightDimmingSetup setup)
        {
            // A null setup yields a fresh entity; otherwise the passed entity is overwritten and
            // returned, so callers can update an existing row without replacing it.
            setup = setup ?? new ShlDeviceLightDimmingSetup();
            // The enum is stored as its integer value, which serves as the lookup id column.
            setup.ShlLightDimmingTypeId = (int)dimming.LightDimmingType;
            return setup;
        }
        private ShlDeviceWindSensorSetup MapWindSensorSetup(KnxWindSensor windSensor, ShlDeviceWindSensorSetup setup)
        {
            setup = setup ?? new ShlDeviceWindSensorSetup();
            setup.ShlWindSpeedUnitId = (int)windSensor.WindSpeedUnit;
            return setup;
        }
        private ShlDeviceNoiseSensorSetup MapNoiseSensorSetup(KnxNoiseSensor noiseSensor, ShlDeviceNoiseSensorSetup setup)
        {
            setup = setup ?? new ShlDeviceNoiseSensorSetup();
            setup.ShlNoiseSensorUnitId = (int)noiseSensor.NoiseSensorUnit;
            return setup;
        }
        private ShlDeviceBinarySensorSetup MapBinarySensorSetup(KnxBinarySensor binarySensor, ShlDeviceBinarySensorSetup setup)
        {
            setup = setup ?? new ShlDeviceBinarySensorSetup();
            // Both binary states carry a descriptor, colour and icon, copied field by field
            // without conversion.
            setup.ZeroDescriptor = binarySensor.ZeroDescriptor;
            setup.ZeroColor = binarySensor.ZeroColor;
            setup.ZeroShlIconId = binarySensor.ZeroShlIconId;
            setup.OneDescriptor = binarySensor.OneDescriptor;
            setup.OneColor = binarySensor.OneColor;
            setup.OneShlIconId = binarySensor.OneShlIconId;
            return setup;
        }
        private ShlDeviceWindowSensorSetup MapWindowSensorSetup(KnxWindowSensor windowSensor, ShlDeviceWindowSensorSetup setup)
        {
            // Window sensors have three states (open, closed, tilted), each with its own
            // descriptor and colour.
            setup = setup ?? new ShlDeviceWindowSensorSetup();
            setup.OpenDescriptor = windowSensor.OpenDescriptor;
            setup.OpenColor = windowSensor.OpenColor;
            setup.ClosedDescriptor = windowSensor.ClosedDescriptor;
            setup.ClosedColor = windowSensor.ClosedColor;
            setup.TiltedDescriptor = windowSensor.TiltedDescriptor;
            setup.TiltedColor = windowSensor.TiltedColor;
            return setup;
        }
        private ShlDeviceTimeFormatSetup MapTimeFormatSetup(ETimeFormat timeFormat, ShlDeviceTimeFormatSetup setup)
        {
            setup = setup ?? new ShlDeviceTimeFormatSetup();
            // The time format enum is persisted as its integer value, the same pattern as the
            // other unit and type setups.
            setup.ShlTimeFormatId = (int)timeFormat;
            return setup;
        }
        private ShlDeviceActionButton MapActionButtonSetup(ActionButtonDevice actionButton)
        {
            // Unlike the other setup mappers, this one takes no existing entity and always builds
            // a new one.
            var setup = new ShlDeviceActionButton();
            setup.ShlActionButtonTypeId = (int)actionButton.Type;
            setup.StateDescriptor = actionButton.StateDescriptor;
            setup.StateIconId = actionButton.StateIconId;
            setup.State2Descriptor = actionButton.State2Descriptor;
            // A missing second-state icon is stored as the type's default value instead of null.
            setup.State2IconId = actionButton.State2IconId.GetValueOrDefault();
            // Type selects both which sub-setup is filled and which subclass the DTO is cast to;
            // if Type does not match the runtime class, the cast throws InvalidCastException.
            // Exactly one of the four sub-setups is set per call.
            if (actionButton.Type == EActionButtonType.ActionLogicActionButton)
            {
                setup.ActionLogicActionButtonSetup = new ShlDeviceActionLogicActionButtonSetup();
                setup.ActionLogicActionButtonSetup.LogicActionId = ((ActionLogicActionButton)actionButton).LogicActionId;
                setup.ActionLogicActionButtonSetup.IsVisuCreated = ((ActionLogicActionButton)actionButton).IsVisuCreated;
            }
            else if (actionButton.Type == EActionButtonType.ActionLogicStateButton)
            {
                setup.ActionLogicStateButtonSetup = new ShlDeviceActionLogicStateButtonSetup();
                setup.ActionLogicStateButtonSetup.LogicStateId = ((ActionLogicStateButton)actionButton).LogicStateId;
                setup.ActionLogicStateButtonSetup.LogicStateValue = ((ActionLogicStateButton)actionButton).LogicStateValue;
            }
            else if (actionButton.Type == EActionButtonType.ActionDynamicValueButton)
            {
                setup.ActionDynamicValueButtonSetup = new ShlDeviceActionDynamicValueButtonSetup();
                setup.ActionDynamicValueButtonSetup.MinValue = ((ActionDynamicValueButton)actionButton).MinValue;
                setup.ActionDynamicValueButtonSetup.MaxValue = ((ActionDynamicValueButton)actionButton).MaxValue;
            }
            else
            {
                // Any Type not matched above lands here and is treated as a group address button.
                setup.ActionGroupAddressButtonSetup = new ShlDeviceActionGroupAddressButtonSetup();
                setup.ActionGroupAddressButtonSetup.GroupAddressValue = ((ActionGroupAddressButton)actionButton).GroupAddressValue;
            }
            return setup;
        }
        private ShlDeviceDoorIntercomSetup MapDoorIntercomSetup(DoorIntercomDevice door, ShlDeviceDoorIntercomSetup setup, Dictionary<string, YouviClientDevice> youviClientDevice)
        {
            // As with the sensor setups, an existing door intercom entity is reused when given.
            setup = setup ?? new ShlDeviceDoorIntercomSetup();
            var salt = PasswordHelper.GenerateRandomSalt();
            
            setup.UnlockHttpRequestUrl = door.UnlockHttpRequestUrl;
            setup.LockInterval = door.LockInterval;
            setup.CameraLink = door.CameraLink;
            setup.SingleSIPAccountSetup = door.SingleSIPAccountSetup;
            // Starts with an empty list so a door with no clients still gets an empty collection,
            // not null; the list is replaced wholesale when clients exist.
            setup.YouviClientDevices = new List<ShlDoorIntercomYouviClientDevice>();
            
            if(door.ClientsSetup != null && door.ClientsSetup.Count > 0)
            {
                // Each client becomes a join row. The MAC is lower-cased before lookup, so the
                // dictionary's keys must be lower-case to match; an unknown MAC leaves
                // YouviClientDevice null instead of failing, but a null ClientMac throws.
                setup.YouviClientDevices = door.ClientsSetup.Select(ks => new ShlDoorIntercomYouviClientDevice()
                {        
                    YouviClientMac = ks.ClientMac,
                    SipName = ks.SipName,
                    SipPassword = ks.SipPassword,
                    ClientVolume = ks.ClientVolume,
                    YouviClientDevice = youviClientDevice.TryGetValue(ks.ClientMac.ToLower(), out var value) ? value : null,
                    ConnectionTimeout = ks.ConnectionTimeout,
                    AutoAcceptDelay = ks.AutoAcceptDelay                
                }).ToList();
            }
            
            // The stream type enum is stored as its integer id; the remaining fields are copied
            // unchanged.
            setup.ShlCameraStreamTypeId = (int)door.StreamType;
            setup.Domain = door.Domain;
            setup.RefreshRate = door.RefreshRate;
            setup.UnlockDtmfKeyDuration = door.UnlockDtmfKeyDuration;
            setup.UnlockDtmfCode = door.UnlockDtmfCode;
            return setup;
        }
        private ShlWeatherForecastSetup MapWeatherForecastSetup(string city, EWindSpeedUnit unit, ShlWeatherForecastSetup setup)
        {
            // Weather forecast setup takes plain values rather than a device DTO, but follows the
            // same reuse-or-create rule.
            setup = setup ?? new ShlWeatherForecastSetup();
            setup.City = city;
            setup.ShlWindSpeedUnitId = (int)unit;
            return setup;
        }
        private ShlGroupDeviceSetup MapGroupFunctionSetup(GroupFunction group, ShlGroupDeviceSetup setup)
        {           
            setup = setup ?? new ShlGroupDeviceSetup();  
            setup.IsAutomaticGenerated = group.IsAutomaticGenerated;
            
            return setup;
        }
        #endregion

        /// <summary>
        /// Always builds a new datapoint entity; the role enum becomes its integer id and the
        /// datapoint type goes through MapDatapointTypeToDatapointTypeEntity.
        /// </summary>
        private ShlDeviceDatapoint MapSmartHomeDeviceDatapointToSmartHomeDeviceDatapointEntity(DeviceDatapoint smartHomeDeviceDatapointDTO)
        {
            return new ShlDeviceDatapoint
            {
                FeedbackFlag = smartHomeDeviceDatapointDTO.FeedbackFlag,
                GroupAddress = smartHomeDeviceDatapointDTO.GroupAddress,
                ReadFlag = smartHomeDeviceDatapointDTO.ReadFlag,
                ShlDeviceDatapointRoleId = (int)smartHomeDeviceDatapointDTO.DatapointRole,
                KnxDatapointType = MapDatapointTypeToDatapointTypeEntity(smartHomeDeviceDatapointDTO.DatapointTypeDTO)
            };
        }
        /// <summary>
        /// Recursively maps one building part and all its descendants into a new entity tree.
        /// </summary>
        private ShlBuildingPart MapSmartHomeBuildingPart(EpdBuildingPart buildingPart, GalnoTo galnoTo, int? projectId = null)
        {
            var buildingPartEntity = new ShlBuildingPart();

            // With a projectId the entity references the existing project by key; without one it
            // points to the galnoTo object so both are saved together.
            if (projectId is not null)
                buildingPartEntity.GalnoToId = projectId.Value;
            else
                buildingPartEntity.GalnoTo = galnoTo;

            buildingPartEntity.ShlBuildingPartId = buildingPart.Id;
            // IsRoom is true only for the Room type; every other building part type maps to false.
            buildingPartEntity.IsRoom = buildingPart.BuildingPartType == EBuildingPartType.Room ? true : false;
            buildingPartEntity.Name = buildingPart.Name;
            buildingPartEntity.Index = buildingPart.Index;
            buildingPartEntity.ShlIconId = buildingPart.IconId;
            buildingPartEntity.ShlImageId = buildingPart.ImageId;

            foreach (var subSmartHomeDeviceBuildingPart in buildingPart.SmartHomeDeviceIds)
            {
                // Device ids are turned into strings to match the dictionary keys. Every id must
                // already be mapped: a missing one is logged and throws, aborting the whole
                // mapping.
                if (allSmartHomeDeviceEntities.TryGetValue(subSmartHomeDeviceBuildingPart.ToString(), out ShlDevice existingSubSmartHomeDevice))
                {
                    buildingPartEntity.ShlDeviceBuildingParts.Add(new ShlDeviceBuildingPart()
                    {
                        ShlDevice = existingSubSmartHomeDevice
                    });
                }
                else
                {
                    string logMessage = string.Format("Database->saveProject->mapSmartHomeBuildingPart->{0}", subSmartHomeDeviceBuildingPart.ToString());
                    log.Error(logMessage);
                    throw new Exception(logMessage);
                }
            }

            foreach (var subBuildingPart in buildingPart.SubBuildingParts)
            {
                // The same galnoTo and projectId are passed down so every nested part links to the
                // same project.
                buildingPartEntity.ShlBuildingParts.Add(MapSmartHomeBuildingPart(subBuildingPart, galnoTo, projectId));
            }

            return buildingPartEntity;
        }       
        /// <summary>
        /// Maps a filter rule and, for range rules, its children recursively; inboundOutboundRule
        /// is copied to every rule in the tree.
        /// </summary>
        public YouviIpFilterRule MapIPFilterRule(AbstractIPFilterRule filterRule, bool inboundOutboundRule, GalnoTo galnoTo, int? projectId = null)
        {
            var ipRuleEntity = new YouviIpFilterRule();

            if (projectId is not null)
                ipRuleEntity.GalnoToId = projectId.Value;
            else
                ipRuleEntity.GalnoTo = galnoTo;

            ipRuleEntity.InboundOutboundRule = inboundOutboundRule;
            ipRuleEntity.Guid = filterRule.Id.ToString();
            // Compares exact runtime types, so only a GroupAddressIPFilterRule itself counts, not
            // a subclass of it.
            ipRuleEntity.IsGroupAddressFilter = filterRule.GetType() == typeof(GroupAddressIPFilterRule) ? true : false;
            ipRuleEntity.Description = filterRule.Description;
            ipRuleEntity.IsChecked = filterRule.IsChecked;
            ipRuleEntity.Address = filterRule.Address;
            // Group address filters are leaves with a single mask type. Anything else is cast to
            // RangeIPFilterRule, which throws for any other subclass, and its children are mapped
            // as nested rules.
            if (ipRuleEntity.IsGroupAddressFilter)
                ipRuleEntity.Type = EShlIpMaskTypeRefId.Single;
            else
            {
                foreach (var child in ((RangeIPFilterRule)filterRule).Children)
                {
                    ipRuleEntity.YouviIpFilterRules.Add(MapIPFilterRule(child, inboundOutboundRule, galnoTo, projectId));
                }
            }
            return ipRuleEntity;
        }
        public KnxGroupRange MapGroupRange(GroupRangeDTO groupRangeDTO, GalnoTo galnoTo, int? projectId = null)
        {            
            // Builds a new group range entity, linked to the project in the same key-or-navigation
            // way as the other tree mappers.
            var groupRangeEntity = new KnxGroupRange();

            if (projectId is not null)
                groupRangeEntity.GalnoToId = projectId.Value;
            else
                groupRangeEntity.GalnoTo = galnoTo;

            groupRangeEntity.Name = groupRangeDTO.Name;
            groupRangeEntity.RangeStart = groupRangeDTO.RangeStart;
            groupRangeEntity.RangeEnd = groupRangeDTO.RangeEnd;

            foreach (var groupAddressDTO in groupRangeDTO.GroupAddresses)
            {
                // The address mapper gets only projectId, not galnoTo, unlike the recursive range
                // call below.
                KnxGroupAddress groupAddressEntity = MapGroupToGroupEntity(groupAddressDTO, projectId);

                groupRangeEntity.KnxGroupAddresses.Add(groupAddressEntity);
                // The dictionary is shared across the whole recursion, so Add throws
                // ArgumentException if the same address appears twice anywhere in the project's
                // ranges.
                allGroupAddressEntities.Add(groupAddressEntity.Address, groupAddressEntity);
            }

            foreach (var childGroupRange in groupRangeDTO.GroupRanges)
            {
                // Child ranges are mapped depth-first, so their addresses are registered in
                // allGroupAddressEntities before this call returns.
                groupRangeEntity.KnxGroupRanges.Add(MapGroupRange(childGroupRange, galnoTo, projectId));
            }

            return groupRangeEntity;
        }
    }
}
