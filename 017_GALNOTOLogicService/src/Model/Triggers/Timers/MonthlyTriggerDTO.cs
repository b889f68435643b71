/*
 * Defines a monthly timer trigger DTO and a validator for its day of month.
 */
using FluentValidation;

namespace GALNOTO.Logic.Service.Model.Triggers.Timers
{
    public class MonthlyTriggerDTO : TriggerDTO
    {
        public DateTime Time { get; set; }

        public int DayOfMonth { get; set; }
    }

    public class MonthlyTriggerValidator : AbstractValidator<MonthlyTriggerDTO>
    {
        public MonthlyTriggerValidator() 
        {
            // The bounds admit 1 to 31 inclusive, so 0 and 32 fail, while month length is never
            // checked.
            RuleFor(t => t.DayOfMonth).GreaterThan(0).LessThanOrEqualTo(31);
            RuleFor(t => t.Time).NotNull();
        }
    }
}
