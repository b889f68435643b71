/*
 * Models an air conditioning device that keeps its current reading as a typed value and returns
 * that value through the base device interface.
 */
using GALNOTO.Logic.Domain.Model.SmartHome.Devices;
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome
{
    public class AirConditioning : SmartHomeDevice
    {
        private AirConditioningValue value;

        public AirConditioning() : base()
        {
        }
        public AirConditioningValue Value { get => value; set => this.value = value; }
        public override IDeviceValue GetValue()
        {
            return Value;
        }

    }
}
