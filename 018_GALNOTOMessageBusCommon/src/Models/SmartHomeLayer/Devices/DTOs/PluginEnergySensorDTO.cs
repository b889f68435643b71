/*
 * Carries a plugin energy sensor's value and energy unit on top of PluginSensorDTO; the
 * parameterless constructor sets neither, leaving Unit at the enum's zero value.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
    public class PluginEnergySensorDTO : PluginSensorDTO
    {
        public EEnergyUnit Unit { get; set; }

        public PluginEnergySensorDTO() : base()
        {
        }

        public PluginEnergySensorDTO(PluginEnergySensor device) : base(device)
        {
            Value = device.Value;
            Unit = device.Unit;
        }
    }
}
