/*
 * Models a temperature control group; the constructor tags it with the GroupTemperature device
 * type and creates a new group value, so GetValue can return it right after construction.
 */
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices
{
    public class GroupTemperatureControl : SmartHomeDevice
    {
        private GroupTemperatureControlsValue value;

        public GroupTemperatureControl() : base()
        {
            DeviceType = EDeviceType.GroupTemperature;
            Value = new GroupTemperatureControlsValue();

        }
        public GroupTemperatureControlsValue Value { get => value; set => this.value = value; }

        public override IDeviceValue GetValue()
        {
            return Value;
        }
    }
}
