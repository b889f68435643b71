/*
 * Validates an action update request, then checks each of its activities with the validator for
 * that activity's concrete type.
 */
using FluentValidation;
using GALNOTO.Logic.Service.Model.Activities;

namespace GALNOTO.Logic.Service.Model.Actions
{
    public class UpdateActionValidator : AbstractValidator<UpdateActionRequest>
    {
          public UpdateActionValidator()
        {
            RuleFor(action => action.Name).NotEmpty().MaximumLength(255);
            RuleFor(action => action.Id).GreaterThan(0);
            // Fails on a null list as well as an empty one.
            RuleFor(action => action.Activities).NotEmpty();
            // An activity whose runtime type matches none of these validators passes without
            // type-specific rules.
            RuleForEach(action => action.Activities).SetInheritanceValidator(v =>
            {
                v.Add(new DeviceActivityValidator());
                v.Add(new VisuActionValidator());
                v.Add(new StateActivityValidator());
                v.Add(new ToastNotificationValidator());
                v.Add(new EmailNotificationValidator());
                v.Add(new KNXTelegramCommandValidator());
                v.Add(new HttpActivityValidator());
            });            
        }
    }
}
