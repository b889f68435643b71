/*
 * Defines a yearly timer trigger DTO and a validator that bounds its day and month.
 */
using FluentValidation;

namespace GALNOTO.Logic.Service.Model.Triggers.Timers
{
    public class YearlyTriggerDTO : TriggerDTO
    {
        public int DayOfMonth { get; set; }

        public int Month { get; set; }

        public DateTime Time { get; set; }
    }

    public class YearlyTriggerValidator : AbstractValidator<YearlyTriggerDTO>
    {
        public YearlyTriggerValidator()
        {
            // Day and month are checked apart from each other, so a pair such as day 31 with month
            // 2 still passes.
            RuleFor(t => t.DayOfMonth).GreaterThan(0).LessThanOrEqualTo(31);
            RuleFor(t => t.Month).GreaterThan(0).LessThanOrEqualTo(12);
            RuleFor(t => t.Time).NotNull();
        }
    }
}
