/*
 * Validates a trigger creation request: TriggerInfo must be present, its runtime subtype is
 * checked by whichever registered subtype validator matches it, and its Name is checked on its
 * own.
 */
using FluentValidation;
using GALNOTO.Logic.Domain.Model.Triggers;
using GALNOTO.Logic.Service.Model.Triggers.DeviceValueChanged;
using GALNOTO.Logic.Service.Model.Triggers.Timers;

namespace GALNOTO.Logic.Service.Model.Triggers
{
    public class CreateTriggerRequest
    {
        public TriggerDTO TriggerInfo { get; set; } = null!;        
    }

    public class CreateTriggerValidator : AbstractValidator<CreateTriggerRequest>
    {
        public CreateTriggerValidator()
        {
            // SetInheritanceValidator picks a validator by the runtime type of TriggerInfo, so a
            // subtype with no entry here, such as HttpTriggerDTO, gets only the null and name
            // checks.
            RuleFor(r => r.TriggerInfo).NotNull().SetInheritanceValidator(v =>
            {
                v.Add(new DateTimeTriggerValidator());
                v.Add(new DevicePropertyChangedValidator());
                v.Add(new DevicePropertyChangedToValidator());
                v.Add(new YearlyTriggerValidator());
                v.Add(new IntervalTimerTriggerDTO.IntervalTimerTriggerValidator());
                v.Add(new MonthlyTriggerValidator());
            });

            // The member chain is skipped for a null TriggerInfo, which NotNull above reports;
            // names must be 1 to 50 characters.
            RuleFor(r => r.TriggerInfo.Name).NotEmpty().MaximumLength(50).When(r => r.TriggerInfo != null);
            
        }
    }
}
