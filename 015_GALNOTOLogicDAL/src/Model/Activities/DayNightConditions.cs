using GALNOTO.Logic.DAL.Actions;
using GALNOTO.Logic.DAL.Dao;

namespace GALNOTO.Logic.DAL.Model.Activities
{
    /// <summary>
    /// Represents an IValueConditionExtension which allows dynamic
    /// binding against runtime calculated values.
    /// </summary>
    public class DayNightConditions
    {
        public DayNightConditions()
        {
        }

        /// <summary>
        /// ValueCondition Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Will conditional included configuration set.
        /// </summary>
        public int ConditionId { get; set; }

        /// <summary>
        /// Associated condition of the value condition.
        /// </summary>
        public Condition Condition { get; set; }

        /// <summary>
        /// The table created for this entity has columns for SunriseOffset, Latitude and Longitude
        /// only; SunsetOffset has no column of its own there.
        /// </summary>
        public int SunriseOffset { get; set; }
        public int SunsetOffset { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }
}
