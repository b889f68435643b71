/*
 * Carries a plugin noise sensor's value and unit on top of PluginSensorDTO, and the device's
 * NoiseUnit property supplies the DTO's NoiseSensorUnit.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
    public class PluginNoiseSensorDTO : PluginSensorDTO
    {
        public ENoiseSensorUnit NoiseSensorUnit { get; set; }
        public PluginNoiseSensorDTO():base() { }
        public PluginNoiseSensorDTO(PluginNoiseSensor device) : base(device)
        {
            Value = device.Value;
            NoiseSensorUnit = device.NoiseUnit;
        }
    }
}
