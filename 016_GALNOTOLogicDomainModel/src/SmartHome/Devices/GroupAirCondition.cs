/*
 * Models an air conditioning group; the constructor sets the group device type and creates a new
 * group value, so GetValue has a value to return before anything is assigned.
 */
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices
{
    public class GroupAirCondition : SmartHomeDevice
    {
        private GroupAirConditionsValue value;

        public GroupAirCondition() : base()
        {
            DeviceType = EDeviceType.GroupAirCondition;
            Value = new GroupAirConditionsValue();
        }
        public GroupAirConditionsValue Value { get => value; set => this.value = value; }
        public override IDeviceValue GetValue()
        {
            return Value;
        }
    }
}
