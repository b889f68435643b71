// SDK core, missing from the first commit: written from what 007 calls.
namespace GALNOTO.SDK.DevicePlugins.Devices.Sensors.Brightness;

/// <summary>
/// Brightness sensor base: a BrightnessDeviceConfiguration sets DeviceType to BrightnessSensor when
/// built, the abstract sensor passes it to SmartHomeDevice, and Value begins as a
/// BrightnessSensorValue with Brightness 0; its setter is internal, so only this assembly swaps it.
/// </summary>
public class BrightnessDeviceConfiguration : SensorDeviceConfiguration
{
    public BrightnessDeviceConfiguration()
    {
        DeviceType = EDeviceType.BrightnessSensor;
    }
}

public abstract class BrightnessSensor : SmartHomeDevice
{
    private BrightnessSensorValue _value = new BrightnessSensorValue();

    protected BrightnessSensor(BrightnessDeviceConfiguration configuration) : base(configuration)
    {
    }

    public BrightnessSensorValue Value { get => _value; internal set { _value = value; } }
}

public class BrightnessSensorValue
{
    public double Brightness { get; set; }
}
