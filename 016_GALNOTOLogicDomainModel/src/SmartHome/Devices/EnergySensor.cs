/*
 * Models an energy sensor that pairs its typed reading with an energy unit; GetValue returns only
 * the reading, so callers must read the unit separately.
 */
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices
{
    public class EnergySensor : SmartHomeDevice
    {
        private EnergySensorValue value;

        private EEnergyUnit unit;

        public EnergySensor() : base()
        {
        }
        public EnergySensorValue Value { get => value; set => this.value = value; }
        public EEnergyUnit Unit { get => unit; set => unit = value; }
        public override IDeviceValue GetValue()
        {
            return Value;
        }
    }
}
