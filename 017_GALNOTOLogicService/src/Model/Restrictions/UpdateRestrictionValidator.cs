/*
 * Checks restriction update requests: a name of 1–50 characters, a positive id, and at least one
 * check, each validated according to its concrete type.
 */
using FluentValidation;
using GALNOTO.Logic.Service.Model.Checks;

namespace GALNOTO.Logic.Service.Model.Restrictions;

public class UpdateRestrictionValidator : AbstractValidator<UpdateRestrictionRequest>
{
    public UpdateRestrictionValidator()
    {
        RuleFor(u => u.Name)
            .NotEmpty()
            .MaximumLength(50);
        RuleFor(u => u.Id)
            .GreaterThan(0);
        
        RuleFor(u => u.Checks)
            .NotEmpty();

        // Each check goes to the validator registered for its runtime subtype; checks of any other
        // subtype get no per-item rules here.
        RuleForEach(u => u.Checks).SetInheritanceValidator(v =>
        {
            v.Add<DeviceValueCheckDTO>(new DeviceValueCheckValidator());
            v.Add<TimeRangeCheckDTO>(new TimeRangeCheckValidator());
        });
    }
}
