/*
 * Carries a plugin dimmable light's dimming value and whether it is tunable white. Without a
 * device it starts with an empty DimmingValue, IsTunableWhite false and the plugin family tag from
 * the field initializer.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
    public class PluginLightDimmingDTO : SmartHomeDeviceDTO
    {
        public bool IsTunableWhite { get; set; }
        public EDeviceFamily DeviceFamilyType = EDeviceFamily.PLUGIN_DEVICE;
        public PluginLightDimmingDTO()
        {
            Value = new DimmingValue();
        }

        public PluginLightDimmingDTO(PluginLightDimming lightDimming) : base(lightDimming)
        {
            Value = lightDimming.Value;
            IsTunableWhite = lightDimming.IsTunableWhite;
        }
    }
}
