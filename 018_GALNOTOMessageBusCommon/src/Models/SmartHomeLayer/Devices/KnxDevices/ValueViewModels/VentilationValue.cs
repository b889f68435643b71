/*
 * Holds a ventilation unit's preset, status, auto and boost modes, filter flag, temperatures,
 * humidity, CO2 level and fan speed.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels
{
    public class VentilationValue
    {
        /// <summary>
        /// Newtonsoft.Json reads and writes this property under the name VentilationPreset, so
        /// renaming the C# property leaves the JSON name unchanged.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("VentilationPreset")]
        public int Ventilation { get; set; }
        public int VentilationStatus { get; set; }
        public bool AutoMode { get; set; }
        public bool Boost { get; set; }
        public bool FilterDirtyStatus { get; set; }
        public double ActualTemperature { get; set; }
        public double Temperature { get; set; }
        public double Humidity { get; set; }
        public double Co2Level { get; set; }
        public int FanSpeed { get; set; }
    }
}
