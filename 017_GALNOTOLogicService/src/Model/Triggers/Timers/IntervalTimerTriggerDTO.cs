/*
 * A timer trigger with a start time and an interval; its nested validator is reached through the
 * DTO type.
 */
using FluentValidation;
using System;

namespace GALNOTO.Logic.Service.Model.Triggers.Timers
{
    public class IntervalTimerTriggerDTO : TriggerDTO
    {
        public DateTime StartTime { get; set; }
        public TimeSpan Interval { get; set; }

        public class IntervalTimerTriggerValidator : AbstractValidator<IntervalTimerTriggerDTO>
        {
            public IntervalTimerTriggerValidator()
            {
                // Interval must be at least one second, so 00:00:00.5 fails and 00:00:01 passes;
                // StartTime has no rule.
                RuleFor(r => r.Interval).GreaterThanOrEqualTo(new TimeSpan(0, 0, 1));
            }
        }
    }
}
