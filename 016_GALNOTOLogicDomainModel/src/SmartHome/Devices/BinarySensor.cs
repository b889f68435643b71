/*
 * Models a two-state sensor with a typed value and a text label for each state, returning the
 * value through the base device interface.
 */
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices
{
    public class BinarySensor : SmartHomeDevice
    {
        private BinarySensorValue value;
        /// <summary>
        /// Both labels start as the lamp texts and keep them until a caller sets new ones through
        /// the properties.
        /// </summary>
        private string zeroDescriptor = "lamp off";
        private string oneDescriptor = "lamp on";

        public BinarySensor() : base()
        {

        }
        public BinarySensorValue Value { get => value; set => this.value = value; }
        public string ZeroDescriptor { get => zeroDescriptor; set => zeroDescriptor = value; }
        public string OneDescriptor { get => oneDescriptor; set => oneDescriptor = value; }
        public override IDeviceValue GetValue()
        {
            return Value;
        }
    }
}
