/*
 * Requires an action command, its action and a client id.
 */
using FluentValidation;

namespace GALNOTO.Logic.Service.Model.Activities
{
    public class VisuActionValidator : AbstractValidator<VisuActionDTO>
    {
        public VisuActionValidator()
        {
            RuleFor(x => x.ActionCommand).NotNull();
            // The guard skips this rule when the command is null, which the rule above already
            // reports.
            RuleFor(x => x.ActionCommand.Action).NotNull().When(x => x.ActionCommand != null);
            RuleFor(x => x.ClientId).NotNull();
        }
    }
}
