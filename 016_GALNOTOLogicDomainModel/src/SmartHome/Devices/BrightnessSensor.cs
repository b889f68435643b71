/*
 * Models a brightness sensor that stores one typed reading and returns it from GetValue for
 * callers that only know the base type.
 */
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices
{
    public class BrightnessSensor : SmartHomeDevice
    {
        private BrightnessSensorValue value;

        public BrightnessSensor() : base()
        {
        }
        public BrightnessSensorValue Value { get => value; set => this.value = value; }
        public override IDeviceValue GetValue()
        {
            return Value;
        }
    }
}
