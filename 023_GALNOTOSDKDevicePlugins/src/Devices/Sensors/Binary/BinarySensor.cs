// SDK core, missing from the first commit: written from what 007 calls.
namespace GALNOTO.SDK.DevicePlugins.Devices.Sensors.Binary;

/// <summary>
/// Binary sensor base: building a BinaryDeviceConfiguration sets DeviceType to BinarySensor,
/// subclasses hand it to SmartHomeDevice, and Value starts as a BinarySensorValue with BinaryValue
/// 0 that only this assembly can replace.
/// </summary>
public class BinaryDeviceConfiguration : SensorDeviceConfiguration
{
    public BinaryDeviceConfiguration()
    {
        DeviceType = EDeviceType.BinarySensor;
    }
}

public abstract class BinarySensor : SmartHomeDevice
{
    private BinarySensorValue _value = new BinarySensorValue();

    protected BinarySensor(BinaryDeviceConfiguration configuration) : base(configuration)
    {
    }

    public BinarySensorValue Value { get => _value; internal set { _value = value; } }
}

public class BinarySensorValue
{
    public byte BinaryValue { get; set; }
}
