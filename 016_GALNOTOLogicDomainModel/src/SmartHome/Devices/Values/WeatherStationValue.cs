/*
 * Weather station reading with nullable current measurements, a wind direction as text and three
 * forecast slots, each holding an icon code and a temperature.
 */
namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values
{
    public class WeatherStationValue : IDeviceValue
    {
        /// <summary>
        /// Nullable, so a missing reading stays null instead of reading as zero.
        /// </summary>
        public double? Temperature { get; set; }
        public double? WindSpeed { get; set; }
        public double? Humidity { get; set; }
        public string WindDirection { get; set; }
        public int CurrentIconCode { get; set; }
        /// <summary>
        /// Each slot starts as an empty Forecast, with icon 0 and temperature 0, so reading it
        /// needs no null check unless null is assigned.
        /// </summary>
        public Forecast Tomorrow { get; set; } = new Forecast();
        public Forecast NextTwoDays { get; set; } = new Forecast();
        public Forecast NextThreeDays { get; set; } = new Forecast();
    }

    public class Forecast
    {
        public int IconCode { get; set; }
        public double Temperature { get; set; }

        /// <summary>
        /// Needed by the default slot initialisers above.
        /// </summary>
        public Forecast()
        {
            
        }
        public Forecast(int iconCode, double temperature)
        {
            IconCode = iconCode;
            Temperature = temperature;
        }
    }
}
