/*
 * Ventilation device value holding a preset, a status, mode flags, climate readings and fan speed,
 * with a Newtonsoft.Json name mapping and a one-line text summary.
 */
using Newtonsoft.Json;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values
{
    public class VentilationValue : IDeviceValue
    {
        /// <summary>
        /// Newtonsoft.Json reads and writes this property under the key VentilationPreset, not
        /// Ventilation, so JSON payloads must use that key.
        /// </summary>
        [JsonProperty("VentilationPreset")]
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

        public override string ToString()
        {
            // Lists all ten fields with short labels, for example Vent for Ventilation and Dirty
            // for FilterDirtyStatus, with Boost last.
            return $"Vent: {Ventilation}, " +
                   $"VentStatus: {VentilationStatus}, " +
                   $"Auto: {AutoMode}, " +
                   $"ActualTemp: {ActualTemperature}, " +
                   $"Temp: {Temperature}, " +
                   $"Humi: {Humidity}, " +
                   $"C02: {Co2Level}, " +
                   $"Fan: {FanSpeed}, " +
                   $"Dirty: {FilterDirtyStatus}," +
                   $"Boost: {Boost}";
        }
    }
}
