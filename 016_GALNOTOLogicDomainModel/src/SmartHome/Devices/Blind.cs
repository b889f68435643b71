/*
 * Models a blind device whose typed value is stored in one field and returned both directly and
 * through the base device interface.
 */
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices
{
    public class Blind : SmartHomeDevice
    {
        private BlindValue value;

        public Blind() : base()
        {
           
        }
        public BlindValue Value { get => value; set => this.value = value; }
        public override IDeviceValue GetValue()
        {
            return Value;
        }
    }
}
