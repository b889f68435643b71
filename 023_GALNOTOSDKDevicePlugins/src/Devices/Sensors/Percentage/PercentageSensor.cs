/*
 * Abstract base for percentage sensor devices that keeps the current reading in a
 * PercentageSensorValue, created with the instance; only code in this assembly can replace it.
 */
using GALNOTO.SDK.DevicePlugins;

namespace GALNOTO.SDK.DevicePlugins.Devices.Sensors.Percentage
{
    public abstract class PercentageSensor : SmartHomeDevice
    {
        private PercentageSensorValue _value = new PercentageSensorValue();
        public PercentageSensor(PercentageDeviceConfiguration deviceConfiguartion) : base(deviceConfiguartion)
        {

        }
        public PercentageSensorValue Value { get => _value; internal set { _value = value; } }
    }
    public class PercentageSensorValue
    {
        private int percentage;
        public int Percentage { get => percentage; set => percentage = value; }
    }
}
