/*
 * Holds one noise reading as a double, with no range enforced.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels
{
    public class NoiseSensorValue
    {
        public double Noise { get; set; }
    }
}
