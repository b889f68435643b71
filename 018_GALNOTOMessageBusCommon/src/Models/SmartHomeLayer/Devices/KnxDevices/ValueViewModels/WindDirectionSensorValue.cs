/*
 * Holds wind direction as a string, not as a numeric angle.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels
{
    public class WindDirectionSensorValue
    {
        public string WindDirection { get; set; }
    }
}
