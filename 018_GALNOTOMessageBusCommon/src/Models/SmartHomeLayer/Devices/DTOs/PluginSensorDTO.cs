/*
 * Base for the plugin sensor DTOs: it adds a family field initialized to Plugin and hands the
 * device to the shared field copy.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
    public class PluginSensorDTO : SmartHomeDeviceDTO
    {
        public EDeviceFamily DeviceFamilyType = EDeviceFamily.Plugin;

        public PluginSensorDTO()
        { }
        public PluginSensorDTO(SmartHomeDevice device)
            : base(device)
        { }


    }
}
