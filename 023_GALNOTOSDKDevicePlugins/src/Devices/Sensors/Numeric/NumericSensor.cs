/*
 * Abstract base for numeric sensor devices that keeps the latest reading in a NumericSensorValue,
 * created with the instance so Value is non-null until replaced.
 */
using GALNOTO.SDK.DevicePlugins;

namespace GALNOTO.SDK.DevicePlugins.Devices.Sensors.Numeric
{
    public abstract class NumericSensor : SmartHomeDevice
    {
        private NumericSensorValue _value = new NumericSensorValue();
        public NumericSensor(NumericDeviceConfiguration configuration) : base(configuration)
        {
        }
        /// <summary>
        /// The setter is internal, so only code in this assembly can swap the whole object.
        /// </summary>
        public NumericSensorValue Value { get => _value; internal set { _value = value; } }
    }
    public class NumericSensorValue
    {
        private double figure;
        public double Figure { get => figure; set => figure = value; }
    }
}
