/*
 * Models a door intercom device holding a single typed value, which callers set through Value and
 * read generically through the GetValue override.
 */
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices
{
    public class DoorIntercomDevice : SmartHomeDevice
    {
        private DoorIntercomValue value;

        public DoorIntercomDevice() : base()
        {
            
        }
        public DoorIntercomValue Value { get => value; set => this.value = value; }
        public override IDeviceValue GetValue()
        {
            return Value;
        }
    }
}
