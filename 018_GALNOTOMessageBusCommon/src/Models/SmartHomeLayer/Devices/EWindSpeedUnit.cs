namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices
{
    public enum EWindSpeedUnit
    {
        MPerS,
        KmPerH,
        Knots,
        MeterPerSecond = MPerS,
        // the unit names of the weather service's answers (022's WeatherService)
        METER_PER_SECOND = MPerS,
        KILOMETER_PER_HOUR = KmPerH,
        /// <summary>
        /// Knots + 1 is 3, a value no other member has.
        /// </summary>
        MILES_PER_HOUR = Knots + 1
    }
}
