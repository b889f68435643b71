/*
 * Abstract blind device that passes its configuration to the base and exposes one BlindValue state
 * object.
 */
namespace GALNOTO.SDK.DevicePlugins.Devices.Blind;

public abstract class Blind : SmartHomeDevice
{
	public BlindValue Value => _value;
	private readonly BlindValue _value = new();

	public Blind(BlindDeviceConfiguration configuration) : base(configuration)
	{
	}
}
