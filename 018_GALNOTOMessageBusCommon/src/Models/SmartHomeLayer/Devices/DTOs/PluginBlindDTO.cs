/*
 * Carries a plugin blind's BlindValue, which starts empty when the object is built without a
 * device; the family field is preset to plugin device by its initializer for both constructors.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
    public class PluginBlindDTO : SmartHomeDeviceDTO
    {
        public EDeviceFamily DeviceFamilyType = EDeviceFamily.PLUGIN_DEVICE;
        public PluginBlindDTO()
        {
            Value = new BlindValue();
        }

        public PluginBlindDTO(PluginBlind blind) : base(blind)
        {
            Value = blind.Value;
        }
    }
}
