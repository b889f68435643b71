/*
 * Holds one temperature reading as a double.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels
{
    public class TemperatureSensorValue
    {
        public double Temperature { get; set; }
    }
}
