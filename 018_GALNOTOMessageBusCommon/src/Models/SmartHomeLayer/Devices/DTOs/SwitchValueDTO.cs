/*
 * Reduces a switch value to its on/off flag so that it can travel on its own, without the device
 * fields.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
  public class SwitchValueDTO
  {
    public bool IsOn { get; set; }

    public SwitchValueDTO()
    { }

    public SwitchValueDTO(SwitchValue switchValue)
    {
      IsOn = switchValue.IsOn;
    }
  }
}
