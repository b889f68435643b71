/*
 * Carries a KNX noise sensor's current value and its measurement unit; the parameterless
 * constructor starts with an empty noise value, the copying one takes both from the device.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
    public class NoiseSensorDTO : ViewSingleDTO
    {
        public NoiseSensorDTO() : base()
        {
            Value = new NoiseSensorValue();
        }
        public NoiseSensorDTO(KnxNoiseSensor viewDevice) : base(viewDevice)
        {
            Value = viewDevice.Value;
            NoiseSensorUnit = viewDevice.NoiseSensorUnit;
        }
        public ENoiseSensorUnit NoiseSensorUnit { get; set; }
    }
}
