/*
 * Transport form of a KNX wind sensor, carrying its speed unit and current value. The
 * parameterless constructor leaves the unit at the enum's default and creates an empty
 * WindSensorValue.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.SimpleDevices
{
    public class WindSensorSimpleDTO : SmartHomeDeviceDTO
    {
        public WindSensorSimpleDTO(KnxWindSensor windSesnor) : base(windSesnor)
        {
            WindSpeedUnit = windSesnor.WindSpeedUnit;
            Value = windSesnor.Value;
        }

        public WindSensorSimpleDTO()
        {
            Value = new WindSensorValue();
        }

        public EWindSpeedUnit WindSpeedUnit { get; set; }
    }
}
