/*
 * Holds weather readings, three forecasts, the current icon code, a day flag and several
 * timestamps.
 */
using System;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels
{
    public class WeatherStationValue
    {
        public double? Temperature { get; set; }
        public double? WindSpeed { get; set; }
        public double? Humidity { get; set; }
        public string WindDirection { get; set; }
        /// <summary>
        /// Each forecast starts as a new Forecast with zero values, so a new instance never has a
        /// null forecast.
        /// </summary>
        public Forecast Tomorrow { get; set; } = new Forecast();
        public Forecast NextTwoDays { get; set; } = new Forecast();
        public Forecast NextThreeDays { get; set; } = new Forecast();
        public int CurrentIconCode { get; set; }
        /// <summary>
        /// Starts as true rather than the bool default of false.
        /// </summary>
        public bool IsDay { get; set; } = true;
        /// <summary>
        /// These DateTime properties hold DateTime.MinValue until set.
        /// </summary>
        public DateTime ObservationTimeLocal { get; set; }
        public DateTime SunriseTime { get; set; }
        public DateTime SunsetTime { get; set; }
        public DateTime LastRefresh { get; set; }
    }
}
