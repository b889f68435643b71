/*
 * Transfer object for a plugin RGB light. It keeps the base device fields, the light value and
 * whether the light is tunable white. A new object gets a fresh value, and a mapped one copies the
 * value from the device.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.RGBLight;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.RGBLight
{
    public class PluginRGBLightDTO : SmartHomeDeviceDTO
    {
        /// <summary>
        /// A public field, not a property, set by its initializer before either constructor body
        /// runs.
        /// </summary>
        public EDeviceFamily DeviceFamilyType  = EDeviceFamily.PluginRGBLight;

        public bool IsTunableWhite { get; set; }

        public PluginRGBLightDTO()
        {
            this.Value = new RGBLightValue();
        }
        
        public PluginRGBLightDTO(PluginRGBLight pluginRGB) : base(pluginRGB)
        {
            this.Value = pluginRGB.Value;
            this.IsTunableWhite = pluginRGB.IsTunableWhite;
        }
    }
}
