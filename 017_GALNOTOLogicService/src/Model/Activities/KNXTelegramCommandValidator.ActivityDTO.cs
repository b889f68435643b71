/*
 * Requires a KNX telegram activity to have a non-empty destination address, value and datapoint
 * type number.
 */
using FluentValidation;

namespace GALNOTO.Logic.Service.Model.Activities
{
    public class KNXTelegramCommandValidator : AbstractValidator<KNXTelegramCommandActivityDTO>
    {
        public KNXTelegramCommandValidator()
        {
            RuleFor(x => x.DestinationAddress).NotEmpty();
            RuleFor(x => x.Value).NotEmpty();
            RuleFor(x => x.DatapointTypeNumber).NotEmpty();
        }
    }
}
