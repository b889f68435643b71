/*
 * Carries a plugin slate blind. It derives straight from the general device DTO, so it declares
 * its own Plugin family marker.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
  public class PluginSlateBlindDTO : SmartHomeDeviceDTO
  {
    public EDeviceFamily DeviceFamilyType = EDeviceFamily.Plugin;

    /// <summary>
    /// Starts with an empty SlateBlindValue so that Value is set before deserialization fills it.
    /// </summary>
    public PluginSlateBlindDTO()
    {
      Value = new SlateBlindValue();
    }
    public PluginSlateBlindDTO(PluginSlateBlind blind)
        : base(blind)
    {
      Value = blind.Value;
    }
  }
}
