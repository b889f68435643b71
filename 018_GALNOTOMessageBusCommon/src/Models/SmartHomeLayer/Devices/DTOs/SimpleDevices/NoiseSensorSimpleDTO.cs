/*
 * Copies a KnxNoiseSensor's value and measurement unit into a transfer object. The parameterless
 * constructor starts with a fresh NoiseSensorValue, so Value is not left unset.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.SimpleDevices
{
    public class NoiseSensorSimpleDTO : SmartHomeDeviceDTO
    {
        public NoiseSensorSimpleDTO(KnxNoiseSensor noiseSesnor) : base(noiseSesnor)
        {
            NoiseSensorUnit = noiseSesnor.NoiseSensorUnit;
            Value = noiseSesnor.Value;
        }
        public NoiseSensorSimpleDTO() { Value = new NoiseSensorValue(); }
        public ENoiseSensorUnit NoiseSensorUnit { get; set; }
    }
}
