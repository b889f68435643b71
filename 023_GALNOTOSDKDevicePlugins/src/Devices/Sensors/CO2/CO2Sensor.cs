// SDK core, missing from the first commit: written from what 007 calls.
namespace GALNOTO.SDK.DevicePlugins.Devices.Sensors.CO2;

/// <summary>
/// CO2 sensor base: CO2DeviceConfiguration fixes DeviceType to CO2Sensor, subclasses pass it
/// through to SmartHomeDevice, and Value holds a CO2SensorValue whose CO2Level stays 0 until code
/// in this assembly replaces it.
/// </summary>
public class CO2DeviceConfiguration : SensorDeviceConfiguration
{
    public CO2DeviceConfiguration()
    {
        DeviceType = EDeviceType.CO2Sensor;
    }
}

public abstract class CO2Sensor : SmartHomeDevice
{
    private CO2SensorValue _value = new CO2SensorValue();

    protected CO2Sensor(CO2DeviceConfiguration configuration) : base(configuration)
    {
    }

    public CO2SensorValue Value { get => _value; internal set { _value = value; } }
}

public class CO2SensorValue
{
    public double CO2Level { get; set; }
}
