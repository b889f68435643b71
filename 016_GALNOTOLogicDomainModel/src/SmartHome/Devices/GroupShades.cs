/*
 * Models a shades group whose constructor assigns the group shades device type and a new group
 * value, so the value exists from construction and GetValue returns it.
 */
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices
{
    public class GroupShades : SmartHomeDevice
    {
        private GroupShadesValue value;

        public GroupShades() : base()
        {
            DeviceType = EDeviceType.GroupShades;
            Value = new GroupShadesValue();
        }
        public GroupShadesValue Value { get => value; set => this.value = value; }
        public override IDeviceValue GetValue()
        {
            return Value;
        }
    }
}
