/*
 * Abstract switch device base exposing one LightSwitchValue created at construction; the reference
 * is readonly, and only its fields change.
 */
namespace GALNOTO.SDK.DevicePlugins.Devices.LightSwitch;

public abstract class LightSwitch(LightSwitchDeviceConfiguration configuration)
  : SmartHomeDevice(configuration)
{ // Value
  #region Value

  private readonly LightSwitchValue _value = new();
  public LightSwitchValue Value
    => _value;

  #endregion
}
