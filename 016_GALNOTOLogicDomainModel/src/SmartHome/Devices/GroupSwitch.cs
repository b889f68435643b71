/*
 * Models a switch group; the constructor sets the device type to the switch group and builds a new
 * group value, which GetValue exposes as the base device value.
 */
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices
{
    public class GroupSwitch : SmartHomeDevice
    {
        private GroupSwitchesValue value;

        public GroupSwitch() : base()
        {
            DeviceType = EDeviceType.GroupSwitch;
            Value = new GroupSwitchesValue();
        }
        public GroupSwitchesValue Value { get => value; set => this.value = value; }
        public override IDeviceValue GetValue()
        {
            return Value;
        }
    }
}
