/*
 * Computes the next sunset in UTC for a fixed location and converts it into the delay the astro
 * trigger waits before firing. GetTimerDelay calls CalculateNextSunset, which takes today's sunset
 * from SolarTimes and moves to tomorrow's when today's is less than a minute ahead. Every
 * calculation stores its result in NextSunsetTime, and the constructor runs one immediately.
 */
using Innovative.Geometry;
using Innovative.SolarCalculator;
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.Triggers.Astro
{
    public class SunsetTrigger : AstroTrigger
    {
        private readonly double longitude;
        private readonly double latitude;
        /// <summary>
        /// Holds DateTime.MinValue until the constructor's first calculation replaces it; a failed
        /// calculation also stores nothing and returns MinValue.
        /// </summary>
        private DateTime nextSunsetTime =DateTime.MinValue;

        /// <summary>
        /// The coordinates arrive as longitude, then latitude, but SolarTimes is given latitude
        /// first.
        /// </summary>
        public SunsetTrigger(int id, string name, double longitude, double latitude) : base(id,name, ETriggerType.Sunset)
        {
            this.longitude = longitude;
            this.latitude = latitude;
            GetTimerDelay();
        }

        public DateTime NextSunsetTime { get => nextSunsetTime; private set => nextSunsetTime = value; }

        protected override TimeSpan GetTimerDelay()
        {
            DateTime sunsetTime = CalculateNextSunset();
            // For example, at 18:00 UTC with a 19:30 UTC sunset the delay is 1 h 30 min; after a
            // failure it is hugely negative.
            return sunsetTime.Subtract(DateTime.UtcNow);
        }

        private DateTime CalculateNextSunset() 
        {
            DateTime nextSunsetUTC, nextSunsetTemp, currentCalcTime;

            

            try
            {
                nextSunsetTemp =new SolarTimes(DateTime.Now,new Angle(latitude), new Angle(longitude)).Sunset;
                nextSunsetUTC = nextSunsetTemp.ToUniversalTime();
                // A sunset one minute or less away counts as already passed, so tomorrow's sunset
                // is calculated instead.
                if (nextSunsetUTC>DateTime.UtcNow.AddMinutes(1))
                {
                    log.Info("Next sunset: " + nextSunsetUTC.ToString());
                    NextSunsetTime = nextSunsetUTC;
                    return nextSunsetUTC;
                }
                else
                {
                    currentCalcTime = DateTime.Now;
                    currentCalcTime = currentCalcTime.AddDays(1);
                    nextSunsetTemp =new SolarTimes(currentCalcTime,new Angle(latitude), new Angle(longitude)).Sunset;
                    nextSunsetUTC = nextSunsetTemp.ToUniversalTime();

                    log.Info("Next sunset: " + nextSunsetUTC.ToString());
                    NextSunsetTime = nextSunsetUTC;
                    return nextSunsetUTC;
                }
            }
            catch (Exception e)
            {
                log.Error("CalculateNextSunset Error", e);
                return DateTime.MinValue;
            }

        }
        public override bool Equals(object? obj)
        {
            if (obj is null)
                return false;

            if (obj is not SunsetTrigger trigger)
                return false;

            // Equality rests only on exact latitude and longitude, so triggers with different ids
            // or names at the same spot compare equal.
            return (trigger.latitude == latitude && trigger.longitude == longitude);
        }
        public override int GetHashCode()
        {
            // The hash depends only on the location, matching Equals.
            return HashCode.Combine(latitude, longitude);
        }
    }
}
