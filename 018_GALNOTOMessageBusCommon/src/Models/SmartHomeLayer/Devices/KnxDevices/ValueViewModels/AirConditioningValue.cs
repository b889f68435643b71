/*
 * Bundles an air-conditioning unit's state as plain settable properties: power, a mode string, fan
 * and vane settings, setpoint and measured temperatures, error flag and message text, probe
 * readings and operating hours.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels
{
    public class AirConditioningValue
    {
        public bool IsOn { get; set; }
        public string HvacContrMode { get; set; }
        public int FanSpeed { get; set; }
        public int VanesPosition { get; set; }
        public double Temperature { get; set; }
        public double ActualTemperature { get; set; }
        public bool IsErrorActive { get; set; }
        public string ErrorMessages { get; set; }
        public double InternalProbeTemperature { get; set; }
        public double ExternalProbeTemperature { get; set; }
        public double OperationHours { get; set; }
        /// <summary>
        /// Nullable, so heating and cooling can stay null while the other properties fall back to
        /// their type defaults.
        /// </summary>
        public bool? IsHeating { get; set; }
        public bool? IsCooling { get; set; }
    }
}
