// SDK core, missing from the first commit: written from what 007 calls.
namespace GALNOTO.SDK.DevicePlugins.Devices.Sensors.Temperature;

/// <summary>
/// Temperature sensor base: constructing a TemperatureDeviceConfiguration sets DeviceType to
/// TemperatureSensor, the sensor's constructor forwards it to SmartHomeDevice, and Value starts as
/// a TemperatureSensorValue with Temperature 0; the internal setter lets only this assembly replace
/// the whole value object.
/// </summary>
public class TemperatureDeviceConfiguration : SensorDeviceConfiguration
{
    public TemperatureDeviceConfiguration()
    {
        DeviceType = EDeviceType.TemperatureSensor;
    }
}

public abstract class TemperatureSensor : SmartHomeDevice
{
    private TemperatureSensorValue _value = new TemperatureSensorValue();

    protected TemperatureSensor(TemperatureDeviceConfiguration configuration) : base(configuration)
    {
    }

    public TemperatureSensorValue Value { get => _value; internal set { _value = value; } }
}

public class TemperatureSensorValue
{
    public double Temperature { get; set; }
}
