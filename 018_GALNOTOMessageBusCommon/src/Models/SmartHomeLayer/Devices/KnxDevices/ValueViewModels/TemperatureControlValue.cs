/*
 * Holds setpoint and actual temperatures, a textual HVAC mode, and heating and cooling flags that
 * may be null.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels
{
    public class TemperatureControlValue
    {
        public double SetpointTemperature { get; set; }
        public double ActualTemperature { get; set; }
        public bool? IsHeating { get; set; }
        public bool? IsCooling { get; set; }
        public string HvacMode { get; set; }
    }
}
