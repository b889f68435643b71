/*
 * Extension predicates that sort ETriggerType values into state, timer, device and astro groups.
 * The groups overlap, because STATE counts as both a state trigger and a device trigger. A caller
 * that tests several predicates should therefore not expect exactly one of them to be true. A
 * value not named in a predicate makes that predicate return false.
 */
using GALNOTO.Logic.Domain.Model.Triggers;

namespace GALNOTO.Logic.Domain.Extensions
{
    public static class ETriggerTypeExtensions
    {
        public static bool IsStateTrigger(this ETriggerType triggerType) => triggerType == ETriggerType.STATE;
        public static bool IsTimerTrigger(this ETriggerType triggerType) => triggerType == ETriggerType.AT ||
                                                                     triggerType == ETriggerType.IN ||
                                                                     triggerType == ETriggerType.EVERY ||
                                                                     triggerType == ETriggerType.CYCLE;
        /// <summary>
        /// AT_CYCLE falls in this group and not in the timer group, unlike AT and CYCLE.
        /// </summary>
        public static bool IsDeviceTrigger(this ETriggerType triggerType) => triggerType == ETriggerType.STATE ||
                                                                       triggerType == ETriggerType.AT_CYCLE ||
                                                                       triggerType == ETriggerType.ON;

        public static bool IsAstroTrigger(this ETriggerType triggerType) => triggerType == ETriggerType.ASTRO ||
                                                                       triggerType == ETriggerType.LUMINANCE;
    }
}
