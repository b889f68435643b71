/*
 * A timer trigger for a single point in time, with a validator that the create and update
 * validators apply to this subtype.
 */
using FluentValidation;
using System;

namespace GALNOTO.Logic.Service.Model.Triggers.Timers
{
    public class DateTimeTriggerDTO:TriggerDTO
    {
        public DateTime Time { get; set; }
    }

    public class DateTimeTriggerValidator : AbstractValidator<DateTimeTriggerDTO>
    {
        public DateTimeTriggerValidator()
        {  
            RuleFor(r => r.Time).NotNull().GreaterThan(DateTime.Now);
        }
    }
}
