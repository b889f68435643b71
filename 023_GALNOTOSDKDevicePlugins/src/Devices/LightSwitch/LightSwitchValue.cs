/*
 * Holds a switch's on/off state, which is false until set.
 */
namespace GALNOTO.SDK.DevicePlugins.Devices.LightSwitch;

public class LightSwitchValue
{
  public bool IsOn { get; set; }
}
