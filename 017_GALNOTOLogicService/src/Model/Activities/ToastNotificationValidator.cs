/*
 * Requires a toast notification activity to have both a non-empty title and non-empty content.
 */
using FluentValidation;

namespace GALNOTO.Logic.Service.Model.Activities
{
    public class ToastNotificationValidator : AbstractValidator<ToastNotificationActivityDTO>
    {
        public ToastNotificationValidator()
        {
            RuleFor(x => x.Title).NotEmpty();
            RuleFor(x => x.Content).NotEmpty();
        }
    }
}
