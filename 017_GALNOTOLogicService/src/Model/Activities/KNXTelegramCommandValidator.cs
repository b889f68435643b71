using FluentValidation;

namespace GALNOTO.Logic.Service.Model.Activities;

/// <summary>
/// Validator for <see cref="KnxCommandModel"/>
/// </summary>
public class KNXTelegramCommandValidator : AbstractValidator<KnxCommandModel>
{
    /// <summary>
    /// Initializes a new instance of <see cref="KNXTelegramCommandValidator"/>.
    /// </summary>
    public KNXTelegramCommandValidator()
    {
        // All three fields share error code 700, so a caller cannot tell from the code alone which
        // field failed. NotEmpty rejects null, empty and whitespace-only strings.
        RuleFor(telegramCommand => telegramCommand.DestinationAddress)
            .NotEmpty()
            .WithErrorCode("700");
        RuleFor(telegramCommand => telegramCommand.DatapointTypeNumber)
            .NotEmpty()
            .WithErrorCode("700");
        RuleFor(telegramCommand => telegramCommand.Value)
            .NotEmpty()
            .WithErrorCode("700");
    }
}
