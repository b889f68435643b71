/*
 * Models a lights group; the constructor tags the device with the group lights type and creates a
 * new group value, which GetValue then returns through the base interface.
 */
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices
{
    public class GroupLights : SmartHomeDevice
    {
        private GroupLightsValue value;

        public GroupLights() : base()
        {
            DeviceType = EDeviceType.GroupLights;
            Value = new GroupLightsValue();
        }

        public GroupLightsValue Value { get => value; set => this.value = value; }

        public override IDeviceValue GetValue()
        {
            return Value;
        }
    }
}
