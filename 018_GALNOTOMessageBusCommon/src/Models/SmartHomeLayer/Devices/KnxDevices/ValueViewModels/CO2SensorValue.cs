/*
 * Holds one CO2 level reading as a double, with no range check.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels
{
    public class CO2SensorValue
    {
        public double CO2Level { get; set; }
    }
}
