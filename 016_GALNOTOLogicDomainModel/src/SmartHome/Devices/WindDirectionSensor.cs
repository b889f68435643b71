/*
 * Stores a WindDirectionValue, null until assigned, and returns it through GetValue so the base
 * ToString and other callers can read it.
 */
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices
{
    public class WindDirectionSensor : SmartHomeDevice
    {
        private WindDirectionValue _value;

        public WindDirectionValue Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public override IDeviceValue GetValue()
        {
            return Value;
        }

        public WindDirectionSensor()
        {
        }
    }
}
