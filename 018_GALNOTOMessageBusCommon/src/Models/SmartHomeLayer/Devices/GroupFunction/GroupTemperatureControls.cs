/*
 * Keeps a group's temperature summary in step with its members. When a member reports a change,
 * OnSubDeviceValueChanged rebuilds the matching list in the private GroupTemperatureValue. It
 * reads each direct KnxTemperatureControl, flattens the lists already held by any nested
 * GroupTemperatureControls, then raises OnValueChanged with that list's property name. That name
 * is one the handler itself listens for, so a change in a leaf device travels up through each
 * level of nested groups. Both constructors create the value object, and the base class supplies
 * SmartHomeDevices.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.GroupFunctionValueModels;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.Temperature;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.GroupFunction
{
    public class GroupTemperatureControls : GroupFunction
    {
        /// <summary>
        /// Created once per instance and never replaced; the handler swaps whole lists inside it
        /// rather than editing them, and Value hands out this same object.
        /// </summary>
        private readonly GroupTemperatureValue value;

        public GroupTemperatureControls(string name, EDeviceType type, List<SmartHomeDevice> devices, string buildingPartId) : base(name, type, devices, buildingPartId)
        {
            this.value = new GroupTemperatureValue();
        }

        public GroupTemperatureControls(GroupFunctionDTO group, List<SmartHomeDevice> subDevices) : base(group, subDevices)
        {
            this.value = new GroupTemperatureValue();
        }


        /// <summary>
        /// nameof yields only the last identifier, so each test matches either a device's own
        /// property name such as "ActualTemperature" or a nested group's "ActualTemperatureValues";
        /// any other name leaves the value untouched. Each list holds direct devices first, then
        /// nested groups in member order.
        /// </summary>
        protected override void OnSubDeviceValueChanged(object sender, string propertyName)
        {
            if (propertyName == nameof(KnxTemperatureControl.Value.ActualTemperature) || propertyName == nameof(GroupTemperatureControls.Value.ActualTemperatureValues))
            {
                // Example: two controls reading 21 and 22 plus a nested group holding [19, 20]
                // give [21, 22, 19, 20]; with no members the list is empty.
                var currentTempList = SmartHomeDevices.OfType<KnxTemperatureControl>()
                    .Select(tc => tc.Value.ActualTemperature)
                    .Concat(SmartHomeDevices.OfType<GroupTemperatureControls>().SelectMany(gf => gf.Value.ActualTemperatureValues))
                    .ToList();

                if (currentTempList != Value.ActualTemperatureValues)
                {
                    this.value.ActualTemperatureValues = currentTempList;
                    OnValueChanged(nameof(GroupTemperatureValue.ActualTemperatureValues));
                }

            }

            if (propertyName == nameof(KnxTemperatureControl.Value.SetpointTemperature) || propertyName == nameof(GroupTemperatureControls.Value.SetPointTemperatureValues))
            {
                var setPointTempList = SmartHomeDevices.OfType<KnxTemperatureControl>()
                    .Select(tc => tc.Value.SetpointTemperature)
                    .Concat(SmartHomeDevices.OfType<GroupTemperatureControls>().SelectMany(gf => gf.Value.SetPointTemperatureValues))
                    .ToList();

                if (setPointTempList != Value.SetPointTemperatureValues)
                {
                    this.value.SetPointTemperatureValues = setPointTempList;
                    OnValueChanged(nameof(GroupTemperatureValue.SetPointTemperatureValues));
                }

            }

            if (propertyName == nameof(KnxTemperatureControl.Value.HvacMode) || propertyName == nameof(GroupTemperatureControls.Value.HvacModeValues))
            {
                // Null or empty modes from direct devices are dropped here, while lists taken from
                // nested groups are appended without being filtered again.
                var hvacModeList = SmartHomeDevices.OfType<KnxTemperatureControl>()
                    .Select(tc => tc.Value.HvacMode)
                    .Where(hvacMode => !String.IsNullOrEmpty(hvacMode))
                    .Concat(SmartHomeDevices.OfType<GroupTemperatureControls>().SelectMany(gf => gf.Value.HvacModeValues))
                    .ToList();

                if (hvacModeList != Value.HvacModeValues)
                {
                    this.value.HvacModeValues = hvacModeList;
                    OnValueChanged(nameof(GroupTemperatureValue.HvacModeValues));
                }

            }

            if (propertyName == nameof(KnxTemperatureControl.Value.IsCooling) || propertyName == nameof(GroupTemperatureControls.Value.IsCoolingValues))
            {
                // Devices whose IsCooling is null are skipped, so the list can be shorter than the
                // member count; cooling true, null and false yields [true, false].
                var isCoolingList = SmartHomeDevices.OfType<KnxTemperatureControl>()
                    .Select(tc => tc.Value.IsCooling)
                    .Where(isCooling => isCooling.HasValue)
                    .Select(isCooling => isCooling.Value)
                    .Concat(SmartHomeDevices.OfType<GroupTemperatureControls>().SelectMany(gf => gf.Value.IsCoolingValues))
                    .ToList();

                if (isCoolingList != Value.IsCoolingValues)
                {
                    this.value.IsCoolingValues = isCoolingList;
                    OnValueChanged(nameof(GroupTemperatureValue.IsCoolingValues));
                }

            }

            if (propertyName == nameof(KnxTemperatureControl.Value.IsHeating) || propertyName == nameof(GroupTemperatureControls.Value.IsHeatingValues))
            {
                // Same rule as the cooling list: a null IsHeating leaves that device out.
                var isHeatingList = SmartHomeDevices.OfType<KnxTemperatureControl>()
                    .Select(tc => tc.Value.IsHeating)
                    .Where(isHeating => isHeating.HasValue)
                    .Select(isHeating => isHeating.Value)
                    .Concat(SmartHomeDevices.OfType<GroupTemperatureControls>().SelectMany(gf => gf.Value.IsHeatingValues))
                    .ToList();

                if (isHeatingList != Value.IsHeatingValues)
                {
                    this.value.IsHeatingValues = isHeatingList;
                    OnValueChanged(nameof(GroupTemperatureValue.IsHeatingValues));
                }
            }
        }

        /// <summary>
        /// Returns the same object for the group's whole life, so a holder of it sees the lists the
        /// handler swaps in.
        /// </summary>
        public GroupTemperatureValue Value => this.value;

        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.HVAC;
    }
}
