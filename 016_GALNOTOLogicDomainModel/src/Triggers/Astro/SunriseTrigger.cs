/*
 * Computes the next sunrise in UTC for a fixed location and turns it into the delay the astro
 * trigger waits before firing. GetTimerDelay calls CalculateNextSunrise, which asks SolarTimes for
 * today's sunrise and switches to tomorrow's when today's is not at least a minute ahead. Each
 * calculation also stores its result in NextSunriseTime, and the constructor runs it once, so the
 * property is filled from construction.
 */
using Innovative.Geometry;
using Innovative.SolarCalculator;
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.Triggers.Astro
{
    public class SunriseTrigger : AstroTrigger
    {
        private readonly double longitude;
        private readonly double latitude;
        private DateTime nextSunriseTime;

        /// <summary>
        /// Takes longitude before latitude, while SolarTimes below receives latitude first.
        /// </summary>
        public SunriseTrigger(int id, string name, double longitude, double latitude) : base(id, name, ETriggerType.Sunrise)
        {
            this.longitude = longitude;
            this.latitude = latitude;
            GetTimerDelay();
        }
        public DateTime NextSunriseTime { get => nextSunriseTime; private set => nextSunriseTime = value; }

        protected override TimeSpan GetTimerDelay()
        {
            DateTime sunriseTime = CalculateNextSunrise();
            // When the calculation fails it returns DateTime.MinValue, which makes this delay a
            // large negative span.
            return sunriseTime.Subtract(DateTime.UtcNow);
        }
        private DateTime CalculateNextSunrise()
        {
            DateTime nextSunriseUTC, nextSunriseTemp, currentCalcTime;

            

            try
            {
                nextSunriseTemp = new SolarTimes(DateTime.Now, new Angle(latitude), new Angle(longitude)).Sunrise;
                nextSunriseUTC = nextSunriseTemp.ToUniversalTime();
                // The one-minute margin skips a sunrise that is just passing; for example, at
                // 06:09:30 UTC a 06:10 UTC sunrise is too close, so the next day's sunrise is
                // used.
                if (nextSunriseUTC > DateTime.UtcNow.AddMinutes(1))
                {
                    log.Info("Next sunrise: " + nextSunriseUTC.ToString());
                    NextSunriseTime = nextSunriseUTC;
                    return nextSunriseUTC;
                }
                else
                {
                    currentCalcTime = DateTime.Now;
                    currentCalcTime = currentCalcTime.AddDays(1);
                    nextSunriseTemp = new SolarTimes(currentCalcTime, new Angle(latitude), new Angle(longitude)).Sunrise;
                    nextSunriseUTC = nextSunriseTemp.ToUniversalTime();

                    log.Info("Next sunrise: " + nextSunriseUTC.ToString());
                    NextSunriseTime = nextSunriseUTC;
                    return nextSunriseUTC;
                }
            }
            catch (Exception e)
            {
                log.Error("CalculateNextSunrise Error", e);
                return DateTime.MinValue;
            }
            
        }
        public override bool Equals(object? obj)
        {
            if (obj is null)
                return false;

            if (obj is not SunriseTrigger trigger)
                return false;

            // Only the coordinates are compared, with exact double equality; the id, the name and
            // the stored sunrise time are ignored.
            return (trigger.latitude == latitude && trigger.longitude == longitude);
        }
        public override int GetHashCode()
        {
            // The hash uses only the location, matching Equals.
            return HashCode.Combine(latitude, longitude);
        }
    }
}
