/*
 * Holds one pressure reading as a double, with no range enforced.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels
{
    public class PressureSensorValue
    {
        public double Pressure { get; set; }
    }
}
