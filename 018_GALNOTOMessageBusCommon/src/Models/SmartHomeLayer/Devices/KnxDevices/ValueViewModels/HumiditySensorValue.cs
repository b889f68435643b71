/*
 * Holds one humidity reading as a double, with no range enforced.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels
{
    public class HumiditySensorValue
    {
        public double Humidity { get; set; }
    }
}
