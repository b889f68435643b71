/*
 * Defines a device trigger DTO naming one property, and a FluentValidation validator that rejects
 * an empty DeviceId and any PropertyName that DevicePropertyValidator.BeSupportedDeviceProperty
 * refuses.
 */
using FluentValidation;
using GALNOTO.Logic.Service.Helpers;

namespace GALNOTO.Logic.Service.Model.Triggers.DeviceValueChanged
{
    public class DevicePropertyChangedDTO : DeviceValueChangedDTO
    {
        public string PropertyName { get; set; }
    }

    public class DevicePropertyChangedValidator : AbstractValidator<DevicePropertyChangedDTO>
    {
        public DevicePropertyChangedValidator()
        {
            // Guid.Empty is the default of an unset Guid, so this rule catches a missing id.
            RuleFor(c => c.DeviceId).NotEqual(Guid.Empty);

            RuleFor(c => c.PropertyName).Must(DevicePropertyValidator.BeSupportedDeviceProperty)
                .WithMessage("Property name is not valid for selected device or not supported at all.");
        }
    }
}
