/*
 * Validates a time-range check, requiring a non-negative start and a strictly positive end.
 */
using FluentValidation;
using System;
using GALNOTO.Logic.Service.Model.Activities;

namespace GALNOTO.Logic.Service.Model.Checks
{
    public class TimeRangeCheckValidator : AbstractValidator<TimeRangeCheckDTO>
    {

        public TimeRangeCheckValidator()
        {
            RuleFor(i => i.StartOfRange).GreaterThanOrEqualTo(TimeSpan.Zero);
            // A zero end fails here with its own message, and a negative end fails the next rule.
            RuleFor(i => i.EndOfRange).NotEqual(TimeSpan.Zero).WithMessage(BusinessConstants.END_RANGE_CANT_EQUAL_ZERO);
            RuleFor(i => i.EndOfRange).GreaterThanOrEqualTo(TimeSpan.Zero);

        }

    }


}
