/*
 * Flattens a KnxEnergySensor into a transfer object that holds its value and energy unit. The
 * parameterless constructor sets neither field itself.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.SimpleDevices
{
    public class EnergySensorSimpleDTO : ViewSingleDTO
    {
        public EnergySensorSimpleDTO()
        {
        }

        public EnergySensorSimpleDTO(KnxEnergySensor sensor) : base(sensor)
        {
            Value = sensor.Value;
            Unit = sensor.Unit;
        }

        public EEnergyUnit Unit { get; set; }
    }
}
