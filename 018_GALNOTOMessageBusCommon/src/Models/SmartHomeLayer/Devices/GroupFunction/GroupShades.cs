/*
 * Collects the shade positions and slat angles of a group's members into one value object and
 * notifies listeners of the group when the lists are rebuilt. Member changes arrive through
 * OnSubDeviceValueChanged, which recomputes each list from all current members instead of patching
 * one entry. Nested shade groups add their own flattened lists, so a change travels up through
 * every group level.
 */
using System.Collections.Generic;
using System.Linq;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.GroupFunctionValueModels;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.GroupFunction {
    public class GroupShades : GroupFunction {
        /// <summary>
        /// Created once by either constructor. After that only its lists are reassigned, and Value
        /// returns this same instance.
        /// </summary>
        private readonly GroupShadesValue value;
        public GroupShades(string name, EDeviceType type, List<SmartHomeDevice> devices, string buildingPartId) : base(name, type, devices, buildingPartId) => value = new();

        public GroupShades(GroupFunctionDTO group, List<SmartHomeDevice> subDevices) : base(group, subDevices) => value = new();

        protected override void OnSubDeviceValueChanged(object sender, string propertyName) {
            if (propertyName is nameof(GroupShadesValue.PositionValues) or nameof(KnxBlind.Value)) {
                // The order is slate blinds first, then devices whose exact type is KnxBlind, then
                // each nested group's positions. The GetType check skips subclasses of KnxBlind.
                // For example, two slate blinds and a nested group holding three positions give
                // five entries.
                var values = SmartHomeDevices.OfType<KnxSlateBlind>().Select(b => ((ISlateBlind)b).Value.Position)
                                             .Concat(SmartHomeDevices.Where(d => d.GetType() == typeof(KnxBlind)).Select(b => ((IBlind)b).Value.Position))
                                             .Concat(SmartHomeDevices.OfType<GroupShades>().SelectMany(gf => gf.Value.PositionValues)).ToList();
                if (values != Value.PositionValues) {
                    Value.PositionValues = values;
                    OnValueChanged(nameof(GroupShadesValue.PositionValues));
                }
            } else if (propertyName is nameof(GroupShadesValue.AngleValues) or nameof(KnxBlind.Value)) {
                // Only slate blinds and nested groups supply angles. Plain blinds add none.
                var angles = SmartHomeDevices.OfType<KnxSlateBlind>().Select(b => ((ISlateBlind)b).Value.Angle)
                                             .Concat(SmartHomeDevices.OfType<GroupShades>().SelectMany(gf => gf.Value.AngleValues)).ToList();
                if (angles != Value.AngleValues) {
                    Value.AngleValues = angles;
                    OnValueChanged(nameof(GroupShadesValue.AngleValues));
                }
            }
        }

        public GroupShadesValue Value => value;
        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Shades;
    }
}
