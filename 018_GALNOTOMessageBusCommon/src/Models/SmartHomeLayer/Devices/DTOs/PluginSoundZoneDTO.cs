/*
 * Carries one zone of a plugin sound system: the shared device fields, the zone's value, and the
 * zone and plugin identifiers copied from the source object.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices.SoundSystem;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
    public class PluginSoundZoneDTO : SmartHomeDeviceDTO
    {
        public EDeviceFamily DeviceFamilyType = EDeviceFamily.Plugin;

        public PluginSoundZoneDTO()
        {
            Value = new SoundZoneValue();
        }

        public PluginSoundZoneDTO(PluginSoundZone soundSystem)
            : base(soundSystem)
        {
            Value = soundSystem.Value;
            ZoneId = soundSystem.ZoneId;
            PluginId = soundSystem.PluginId;
        }

        public string ZoneId { get; set; }

        /// <summary>
        /// Only the constructors assign this, so outside code can read it but cannot change it.
        /// </summary>
        public System.Guid PluginId { get; private set; }
    }
}
