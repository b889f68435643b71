/*
 * Abstract RGB light base exposing one RGBValue created at construction; the reference is
 * readonly, and only its fields change.
 */
namespace GALNOTO.SDK.DevicePlugins.Devices.RGB;

public abstract class RGBLight(RGBDeviceConfiguration configuration)
  : SmartHomeDevice(configuration)
{ // Value
  #region Value

  private readonly RGBValue _value = new();
  public RGBValue Value
    => _value;

  #endregion
}
