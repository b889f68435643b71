/*
 * Carries a plugin light switch's SwitchValue, which the parameterless constructor creates empty
 * and the copying constructor takes from the device; the family field starts as plugin device in
 * both cases.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
    public class PluginLightSwitchDTO : SmartHomeDeviceDTO
    {
        public EDeviceFamily DeviceFamilyType = EDeviceFamily.PLUGIN_DEVICE;
        public PluginLightSwitchDTO()
        {
            Value = new SwitchValue();
        }

        public PluginLightSwitchDTO(PluginLightSwitch lightSwitch) : base(lightSwitch)
        {
            Value = lightSwitch.Value;
        }
    }
}
