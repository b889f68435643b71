/*
 * Models a window sensor group; the constructor assigns the group window sensors device type and a
 * new group value, and GetValue returns that value through the base device interface.
 */
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices
{
    public class GroupWindowSensors : SmartHomeDevice
    {
        private GroupWindowSensorsValue value;

        public GroupWindowSensors() : base()
        {
            DeviceType = EDeviceType.GroupWindowSensors;
            Value = new GroupWindowSensorsValue();
        }
        public GroupWindowSensorsValue Value { get => value; set => this.value = value; }

        public override IDeviceValue GetValue()
        {
            return Value;
        }
    }
}
