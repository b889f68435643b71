/*
 * Collects the on/off states of a group's member switches into one list and notifies listeners of
 * the group when that list is rebuilt. Member changes reach OnSubDeviceValueChanged, which
 * recomputes the list from all members. Nested switch groups add their own flattened lists, so a
 * change travels up through every group level.
 */
using System.Collections.Generic;
using System.Linq;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.GroupFunctionValueModels;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.GroupFunction {
    public class GroupSwitches : GroupFunction {
        private readonly GroupSwitchesValue value;
        public GroupSwitches(string name, EDeviceType type, List<SmartHomeDevice> devices, string buildingPartId) : base(name, type, devices, buildingPartId) => value = new();

        public GroupSwitches(GroupFunctionDTO group, List<SmartHomeDevice> subDevices) : base(group, subDevices) => value = new();

        protected override void OnSubDeviceValueChanged(object sender, string propertyName) {
            if (propertyName is nameof(GroupSwitchesValue.IsOnValues) or nameof(AbstractSwitch.Value)) {
                // Direct KnxSwitch members come first, then the IsOnValues of nested groups in
                // member order. For example, two switches and a nested group of one give three
                // entries.
                var values = SmartHomeDevices.OfType<KnxSwitch>().Select(sw => ((ISwitch)sw).Value.IsOn)
                                             .Concat(SmartHomeDevices.OfType<GroupSwitches>().SelectMany(sw => sw.Value.IsOnValues)).ToList();
                if (values != Value.IsOnValues) {
                    value.IsOnValues = values;
                    OnValueChanged(nameof(GroupSwitchesValue.IsOnValues));
                }
            }
        }

        public GroupSwitchesValue Value => value;
        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Switches;
    }
}
