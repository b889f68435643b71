/*
 * Validates a create-action request: a non-empty name of at most 255 characters and at least one
 * activity.
 */
using FluentValidation;
using GALNOTO.Logic.Service.Model.Activities;

namespace GALNOTO.Logic.Service.Model.Actions
{
    public class CreateActionValidator : AbstractValidator<CreateActionRequest>
    {
        public CreateActionValidator()
        {
            RuleFor(x => x.Name).NotEmpty().MaximumLength(255);
            RuleFor(x => x.Activities).NotEmpty();
            // Each activity is checked by the registered validator matching its runtime type;
            // activities of an unregistered type get no type-specific rules.
            RuleForEach(x => x.Activities).SetInheritanceValidator(v =>
            {
                v.Add(new DeviceActivityValidator());
                v.Add(new StateActivityValidator());
                v.Add(new VisuActionValidator());
                v.Add(new HttpActivityValidator());
                v.Add(new KNXTelegramCommandValidator());
                v.Add(new ToastNotificationValidator());
                v.Add(new EmailNotificationValidator());
            });
        }
    }
}
