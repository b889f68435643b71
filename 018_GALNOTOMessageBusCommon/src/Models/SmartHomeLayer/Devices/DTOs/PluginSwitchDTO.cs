/*
 * Carries a plugin switch and its switch value. The parameterless constructor seeds an empty
 * SwitchValue so that Value starts non-null.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
  public class PluginSwitchDTO : SmartHomeDeviceDTO
  {
    public EDeviceFamily DeviceFamilyType = EDeviceFamily.Plugin;

    public PluginSwitchDTO()
    {
      Value = new SwitchValue();
    }

    public PluginSwitchDTO(PluginSwitch pluginSwitch)
        : base(pluginSwitch)
    {
      Value = pluginSwitch.Value;
    }
  }
}
