// Stand-in for the Innovative.SolarCalculator library, which is not available: only the members this code calls.
using System;
using Innovative.Geometry;

namespace Innovative.SolarCalculator
{
    /// <summary>
    /// Sunrise and sunset of one day at one place, by the NOAA solar equations (zenith 90.833 degrees), returned in
    /// the local time of this machine.
    /// </summary>
    public class SolarTimes
    {
        private readonly DateTime forDate;
        private readonly double latitude;
        private readonly double longitude;

        public SolarTimes(DateTime forDate, Angle latitude, Angle longitude)
        {
            this.forDate = forDate.Date;
            this.latitude = latitude.Degrees;
            this.longitude = longitude.Degrees;
        }

        public DateTime Sunrise => Event(true);

        public DateTime Sunset => Event(false);

        private DateTime Event(bool rise)
        {
            // Julian century of local noon of the date.
            DateTime noonUtc = DateTime.SpecifyKind(forDate.AddHours(12), DateTimeKind.Utc);
            double julianDay = noonUtc.ToOADate() + 2415018.5;
            double t = (julianDay - 2451545.0) / 36525.0;

            double meanLongitude = Mod360(280.46646 + t * (36000.76983 + t * 0.0003032));
            double meanAnomaly = 357.52911 + t * (35999.05029 - 0.0001537 * t);
            double eccentricity = 0.016708634 - t * (0.000042037 + 0.0000001267 * t);
            double m = Rad(meanAnomaly);
            double center = Math.Sin(m) * (1.914602 - t * (0.004817 + 0.000014 * t))
                            + Math.Sin(2 * m) * (0.019993 - 0.000101 * t) + Math.Sin(3 * m) * 0.000289;
            double trueLongitude = meanLongitude + center;
            double omega = 125.04 - 1934.136 * t;
            double apparentLongitude = trueLongitude - 0.00569 - 0.00478 * Math.Sin(Rad(omega));
            double meanObliquity = 23 + (26 + (21.448 - t * (46.815 + t * (0.00059 - t * 0.001813))) / 60) / 60;
            double obliquity = meanObliquity + 0.00256 * Math.Cos(Rad(omega));
            double declination = Deg(Math.Asin(Math.Sin(Rad(obliquity)) * Math.Sin(Rad(apparentLongitude))));

            double y = Math.Pow(Math.Tan(Rad(obliquity / 2)), 2);
            double l0 = Rad(meanLongitude);
            double equationOfTime = 4 * Deg(y * Math.Sin(2 * l0) - 2 * eccentricity * Math.Sin(m)
                                             + 4 * eccentricity * y * Math.Sin(m) * Math.Cos(2 * l0)
                                             - 0.5 * y * y * Math.Sin(4 * l0) - 1.25 * eccentricity * eccentricity * Math.Sin(2 * m));

            double cosHourAngle = Math.Cos(Rad(90.833)) / (Math.Cos(Rad(latitude)) * Math.Cos(Rad(declination)))
                                  - Math.Tan(Rad(latitude)) * Math.Tan(Rad(declination));
            // Polar day or night: no event; the time is clamped to solar noon.
            cosHourAngle = Math.Max(-1, Math.Min(1, cosHourAngle));
            double hourAngle = Deg(Math.Acos(cosHourAngle));

            double solarNoonMinutes = 720 - 4 * longitude - equationOfTime;
            double minutesUtc = rise ? solarNoonMinutes - 4 * hourAngle : solarNoonMinutes + 4 * hourAngle;

            DateTime utc = DateTime.SpecifyKind(forDate, DateTimeKind.Utc).AddMinutes(minutesUtc);
            return utc.ToLocalTime();
        }

        private static double Rad(double degrees) => degrees * Math.PI / 180.0;

        private static double Deg(double radians) => radians * 180.0 / Math.PI;

        private static double Mod360(double degrees) => ((degrees % 360) + 360) % 360;
    }
}
