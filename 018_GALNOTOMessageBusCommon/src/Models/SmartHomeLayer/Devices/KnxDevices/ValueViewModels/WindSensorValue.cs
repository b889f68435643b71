/*
 * Holds one wind speed reading as a double.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels
{
    public class WindSensorValue
    {
        public double WindSpeed { get; set; }
    }
}
