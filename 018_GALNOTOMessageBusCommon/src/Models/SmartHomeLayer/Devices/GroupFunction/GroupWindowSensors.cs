/*
 * Gathers the window states and lock states of a group's members into one GroupWindowSensorsValue.
 * On a member change, the handler reads each direct KnxWindowSensor and appends the flattened
 * lists of any nested GroupWindowSensors. It then stores the new list and raises OnValueChanged
 * with that list's name, which parent groups pick up in turn.
 */
using System.Collections.Generic;
using System.Linq;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.GroupFunctionValueModels;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.GroupFunction
{
    public class GroupWindowSensors : GroupFunction
    {
        public GroupWindowSensors(string name, EDeviceType type, List<SmartHomeDevice> devices, string buildingPartId) : base(name, type, devices, buildingPartId)
        {
            this.Value = new GroupWindowSensorsValue();
        }

        public GroupWindowSensors(GroupFunctionDTO group, List<SmartHomeDevice> subDevices) : base(group, subDevices)
        {
            this.Value = new GroupWindowSensorsValue();
        }

        /// <summary>
        /// Only "WindowStatus"/"WindowStatusValues" and "IsWindowLocked"/"IsWindowLockedValues" are
        /// acted on, since nameof keeps just the final identifier; other names are ignored.
        /// </summary>
        protected override void OnSubDeviceValueChanged(object sender, string propertyName)
        {
            if (propertyName == nameof(KnxWindowSensor.Value.WindowStatus) || propertyName == nameof(GroupWindowSensors.Value.WindowStatusValues))
            {
                var windowStatusValues = SmartHomeDevices.OfType<KnxWindowSensor>()
                    .Select(sw => sw.Value.WindowStatus)
                    .Concat(SmartHomeDevices.OfType<GroupWindowSensors>().SelectMany(sw => sw.Value.WindowStatusValues))
                    .ToList();

                if (windowStatusValues != Value.WindowStatusValues)
                {
                    this.Value.WindowStatusValues = windowStatusValues;
                    OnValueChanged(nameof(GroupWindowSensorsValue.WindowStatusValues));
                }
            }

            if (propertyName == nameof(KnxWindowSensor.Value.IsWindowLocked) || propertyName == nameof(GroupWindowSensors.Value.IsWindowLockedValues))
            {
                // Unlike the temperature lists, no entries are filtered out: each direct sensor
                // adds one lock entry, followed by every entry of nested groups, so two sensors
                // and a nested group of three give five entries.
                var isArmedValues = SmartHomeDevices.OfType<KnxWindowSensor>()
                    .Select(sw => sw.Value.IsWindowLocked)
                    .Concat(SmartHomeDevices.OfType<GroupWindowSensors>().SelectMany(sw => sw.Value.IsWindowLockedValues))
                    .ToList();

                if (isArmedValues != Value.IsWindowLockedValues)
                {
                    this.Value.IsWindowLockedValues = isArmedValues;
                    OnValueChanged(nameof(GroupWindowSensorsValue.IsWindowLockedValues));
                }
            }
        }

        /// <summary>
        /// Get-only, so it is set in the constructors and afterwards only its lists are swapped.
        /// </summary>
        public GroupWindowSensorsValue Value { get; }
        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Windows;
    }
}
