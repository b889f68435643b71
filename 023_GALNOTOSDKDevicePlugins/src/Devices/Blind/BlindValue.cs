/*
 * Blind state: a position and a moving flag that can also be null.
 */
namespace GALNOTO.SDK.DevicePlugins.Devices.Blind;

public class BlindValue
{
	public double Position { get; set; }

	public bool? IsMoving { get; set; }
}
