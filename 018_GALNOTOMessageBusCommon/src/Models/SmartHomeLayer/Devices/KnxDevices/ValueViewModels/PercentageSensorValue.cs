/*
 * Holds a percentage as an int; no 0 to 100 range is enforced.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels
{
    public class PercentageSensorValue
    {
        public int Percentage { get; set; }
    }
}
