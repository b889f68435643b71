/*
 * Dimmed light state: an on/off flag, brightness as a double and colour temperature as an integer.
 */
namespace GALNOTO.SDK.DevicePlugins.Devices.Dimming;

public class DimmingValue
{
	public bool IsOn { get; set; }

	public double Brightness { get; set; }

	public int ColourTemperature { get; set; }
}
