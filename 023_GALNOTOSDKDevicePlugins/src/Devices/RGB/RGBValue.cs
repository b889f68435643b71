/*
 * State of an RGB light: on flag, brightness, color and colour temperature. The constructor
 * creates Color, so it is not null at first.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;
namespace GALNOTO.SDK.DevicePlugins.Devices.RGB;

public class RGBValue
{
  public RGBValue()
  {
    Color = new();
  }
  
  public bool IsOn { get; set; }

  public double Brightness { get; set; }

  public RGBColor Color { get; set; }

  public int ColourTemperature { get; set; }
}
