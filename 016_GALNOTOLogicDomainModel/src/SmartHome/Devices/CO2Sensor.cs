/*
 * Models a CO2 sensor; GetValue hands back the stored typed value as the base device value, so
 * generic code can read it without casting.
 */
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices
{
    public class CO2Sensor : SmartHomeDevice
    {
        private CO2SensorValue value;

        public CO2Sensor() : base()
        {
            
        }
        public CO2SensorValue Value { get => value; set => this.value = value; }
        public override IDeviceValue GetValue()
        {
            return Value;
        }
    }
}
