/*
 * Abstract air-conditioning device that copies its temperature limits from the configuration once
 * at construction and exposes one AirConditioningValue state object, created with the device and
 * never replaced.
 */
namespace GALNOTO.SDK.DevicePlugins.Devices.AirConditioning;

public abstract class AirConditioning : SmartHomeDevice
{
	public double MinimalTemperature { get; set; }

	public double MaximalTemperature { get; set; }

	public AirConditioningValue Value => _value;
	private readonly AirConditioningValue _value = new();

	protected AirConditioning(AirConditioningDeviceConfiguration configuration) : base(configuration)
	{
		MinimalTemperature = configuration.MinimalTemperature;
		MaximalTemperature = configuration.MaximalTemperature;
	}
}
