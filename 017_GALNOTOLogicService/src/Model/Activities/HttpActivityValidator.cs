/*
 * Validates HTTP activities: a command is required, and its Url must parse as an absolute URI
 * whose scheme is http or https.
 */
using FluentValidation;
using GALNOTO.Logic.Domain.Model.Activities.Http;

namespace GALNOTO.Logic.Service.Model.Activities;

public class HttpActivityValidator : AbstractValidator<HttpActivityDTO>
{
    public HttpActivityValidator()
    {
        RuleFor(dto => dto.Command).NotNull();

        // The When guard skips the Url rule for a null command, so that case reports only the
        // NotNull failure.
        RuleFor(dto => dto.Command.Url)
                                    .Must(BeValidUrl).WithMessage("Url property must have valid syntax and use the supported scheme http or https")
                                    .When(dto => dto.Command != null);
    }

    private bool BeValidUrl(string url)
    {
        if (Uri.TryCreate(url, UriKind.Absolute, out Uri validatedUri))
        {
            if (validatedUri.Scheme != Uri.UriSchemeHttp && validatedUri.Scheme != Uri.UriSchemeHttps)
                return false;
            return true;
        }
        else
        {
            return false;
        }
    }
}
