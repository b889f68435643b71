/*
 * Configuration for numeric sensors: the constructor sets the device type to NumericSensor, and
 * Type selects the sensor kind, with labels in English, German and French.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.SDK.DevicePlugins.Attributes;

namespace GALNOTO.SDK.DevicePlugins.Devices.Sensors.Numeric
{
    public class NumericDeviceConfiguration : SensorDeviceConfiguration
    {
        [Translation("en", "Type")]
        [Translation("de", "Typ")]
        [Translation("fr", "Type")]
        public ENumericSensorType Type { get; set; }
        public NumericDeviceConfiguration() {
            DeviceType = EDeviceType.NumericSensor;
        }
    }
}
