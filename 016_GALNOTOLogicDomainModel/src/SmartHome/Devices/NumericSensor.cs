/*
 * Stores a NumericSensorValue, null until assigned, and returns it as the generic device value
 * through GetValue.
 */
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices
{
    public class NumericSensor : SmartHomeDevice
    {
        private NumericSensorValue _value;

        public NumericSensor()
        {
        }

        public NumericSensorValue Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public override IDeviceValue GetValue()
        {
            // A null value prints as empty in the base ToString.
            return Value;
        }
    }
}
