/*
 * Configuration for percentage sensors that adds no settings of its own and only sets the device
 * type in its constructor.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.SDK.DevicePlugins.Attributes;

namespace GALNOTO.SDK.DevicePlugins.Devices.Sensors.Percentage
{
    public class PercentageDeviceConfiguration : SensorDeviceConfiguration
    {
        public PercentageDeviceConfiguration() {
            DeviceType = EDeviceType.PercentageSensor;
        }
        
    }
}
