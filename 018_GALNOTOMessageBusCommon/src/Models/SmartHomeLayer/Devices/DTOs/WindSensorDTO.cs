/*
 * Copies a KnxWindSensor's wind speed unit and value into a ViewSingleDTO-based transfer object.
 * The parameterless constructor starts Value as an empty WindSensorValue.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
    public class WindSensorDTO : ViewSingleDTO
    {
        public WindSensorDTO() { Value = new WindSensorValue(); }
        public WindSensorDTO(KnxWindSensor windSensor) : base(windSensor)
        {
            WindSpeedUnit = windSensor.WindSpeedUnit;
            Value = windSensor.Value;
        }

        public EWindSpeedUnit WindSpeedUnit { get; set; }
    }
}
