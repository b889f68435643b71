/*
 * Validates device activities: a command is required, and its DeviceId must be set and differ from
 * the empty Guid.
 */
using FluentValidation;

namespace GALNOTO.Logic.Service.Model.Activities;

public class DeviceActivityValidator : AbstractValidator<DeviceActivityDTO>
{
    public DeviceActivityValidator()
    {
        RuleFor(dto => dto.Command).NotNull();

        // The When guards keep these rules from reading DeviceId when Command is null.
        RuleFor(dto => dto.Command.DeviceId).NotNull().When(x => x.Command != null);

        RuleFor(dto => dto.Command.DeviceId).NotEqual(Guid.Empty).When(x => x.Command != null);
    }
}
