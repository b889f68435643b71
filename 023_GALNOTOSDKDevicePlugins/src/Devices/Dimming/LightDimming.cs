/*
 * Abstract dimmable light that passes its configuration to the base and exposes one DimmingValue
 * state object, created with the device and held in a readonly field.
 */
namespace GALNOTO.SDK.DevicePlugins.Devices.Dimming;

public abstract class LightDimming : SmartHomeDevice
{

	public DimmingValue Value => _value;
	private readonly DimmingValue _value = new();

	public LightDimming(DimmingDeviceConfiguration configuration) : base(configuration)
	{
	}
}
