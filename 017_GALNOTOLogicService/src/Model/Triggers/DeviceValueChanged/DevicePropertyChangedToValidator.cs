/*
 * FluentValidation rules for a trigger that fires when a device property takes a given value. The
 * request needs a non-empty device id and a property name known from the device value classes, and
 * its value must be readable as that property's type.
 */
using FluentValidation;
using GALNOTO.Logic.Service.Helpers;

namespace GALNOTO.Logic.Service.Model.Triggers.DeviceValueChanged
{
    public class DevicePropertyChangedToValidator : AbstractValidator<DevicePropertyChangedToDTO>
    {
        public DevicePropertyChangedToValidator()
        {
            RuleFor(c => c.DeviceId).NotEqual(Guid.Empty);
            RuleFor(c => c.PropertyName).Must(DevicePropertyValidator.BeSupportedDeviceProperty)
                .WithMessage("Property name is not valid for selected device or not supported at all.");
            RuleFor(c => c.PropertyValue)
                .Must((c, value) => DevicePropertyValidator.BeValidPropertyValue(c.PropertyName, value))
                .WithMessage(c => $"The value {c.PropertyValue} is invalid for the {c.PropertyName} property.");
        }
    }
}
