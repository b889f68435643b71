/*
 * Stores a PercentageSensorValue set from outside and hands it back unchanged through GetValue for
 * code that only knows SmartHomeDevice.
 */
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices
{
    public class PercentageSensor : SmartHomeDevice
    {
        private PercentageSensorValue _value;

        public PercentageSensor()
        {
        }

        public PercentageSensorValue Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public override IDeviceValue GetValue()
        {
            // Returns the last assigned object, or null if none was assigned.
            return Value;
        }
    }
}
