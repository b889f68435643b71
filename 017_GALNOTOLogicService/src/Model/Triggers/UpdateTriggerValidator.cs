/*
 * Validates a trigger update request with the same six subtype validators and name rule as
 * creation, and also requires a positive Id.
 */
using FluentValidation;
using GALNOTO.Logic.Service.Model.Triggers.DeviceValueChanged;
using GALNOTO.Logic.Service.Model.Triggers.Timers;

namespace GALNOTO.Logic.Service.Model.Triggers
{
    public class UpdateTriggerRequest
    {
        public int Id { get; set; }
        public TriggerDTO TriggerInfo { get; set; } = null!;
    }

    public class UpdateTriggerValidator : AbstractValidator<UpdateTriggerRequest>
    {
        public UpdateTriggerValidator()
        {
            // An Id of 0 or any negative value is rejected.
            RuleFor(r => r.Id).GreaterThan(0);
            RuleFor(r => r.TriggerInfo).NotNull().SetInheritanceValidator(v =>
            {
                v.Add(new DateTimeTriggerValidator());
                v.Add(new DevicePropertyChangedToValidator());
                v.Add(new MonthlyTriggerValidator());
                v.Add(new IntervalTimerTriggerDTO.IntervalTimerTriggerValidator());
                v.Add(new DevicePropertyChangedValidator());
                v.Add(new YearlyTriggerValidator());
            });
            // The When guard leaves a null TriggerInfo to the NotNull rule, so only that error is
            // reported; names must be 1 to 50 characters.
            RuleFor(r => r.TriggerInfo.Name).NotEmpty().MaximumLength(50).When(r => r.TriggerInfo != null);
        }
    }
}
