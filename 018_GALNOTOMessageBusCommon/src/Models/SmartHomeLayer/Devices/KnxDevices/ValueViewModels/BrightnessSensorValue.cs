/*
 * Holds one brightness reading as a double, with no range enforced.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels
{
    public class BrightnessSensorValue
    {
        public double Brightness { get; set; }
    }
}
