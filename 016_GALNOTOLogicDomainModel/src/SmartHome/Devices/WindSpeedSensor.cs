/*
 * Stores a WindSpeedValue and returns it unchanged through GetValue; the empty constructor leaves
 * it null until a caller sets Value.
 */
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices
{
    public class WindSpeedSensor : SmartHomeDevice
    {
        private WindSpeedValue _value;

        public WindSpeedValue Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public override IDeviceValue GetValue()
        {
            return Value;
        }

        public WindSpeedSensor()
        {
        }
    }
}
