/*
 * Holds one rain amount reading as a double, with no range enforced.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels
{
    public class RainSensorValue
    {
        public double RainAmount { get; set; }
    }
}
