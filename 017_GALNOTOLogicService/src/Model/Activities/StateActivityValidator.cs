/*
 * Accepts a state activity only when its state id is positive, so zero fails.
 */
using FluentValidation;

namespace GALNOTO.Logic.Service.Model.Activities
{
    public class StateActivityValidator : AbstractValidator<StateActivityDTO>
    {
        public StateActivityValidator()
        {
            RuleFor(x => x.StateId).GreaterThan(0);
        }
    }
}
