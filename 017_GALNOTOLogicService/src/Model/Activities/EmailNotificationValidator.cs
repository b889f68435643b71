/*
 * Validates an email notification activity with FluentValidation, rejecting it unless the subject,
 * text body and recipient are all non-empty.
 */
using FluentValidation;

namespace GALNOTO.Logic.Service.Model.Activities
{
    public class EmailNotificationValidator : AbstractValidator<EmailNotificationActivityDTO>
    {
               

        public EmailNotificationValidator()
        {
            RuleFor(i => i.Subject).NotEmpty();
            RuleFor(i => i.TextBody).NotEmpty();
            RuleFor(i => i.To).NotEmpty();

        }
    }

}
