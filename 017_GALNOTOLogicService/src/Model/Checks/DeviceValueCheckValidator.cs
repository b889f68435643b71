/*
 * Validates device value checks. The device id must not be the empty Guid, and the property name
 * must be supported. The value must suit that property, and GREATER or LESS need a numeric value.
 * DevicePropertyValidator supplies the property and value rules, and the error messages are built
 * from localized fragments.
 */
using FluentValidation;
using System.Globalization;
using GALNOTO.Logic.Domain;
using GALNOTO.Logic.Domain.Helpers;
using GALNOTO.Logic.Domain.Model.Checks;
using GALNOTO.Logic.Service.Helpers;

namespace GALNOTO.Logic.Service.Model.Checks;

public class DeviceValueCheckValidator : AbstractValidator<DeviceValueCheckDTO>
{
    public DeviceValueCheckValidator()
    {
        RuleFor(check => check.DeviceId).NotEqual(Guid.Empty);

        RuleFor(check => check.PropertyName)
                .NotEmpty()
                .Must(DevicePropertyValidator.BeSupportedDeviceProperty)
                .WithMessage($"{MessagesLocalization.InvalidByMessage} Available Properties: {string.Join(", ", PropertiesHelper.GetAvailableProperties())}"); ;

        RuleFor(check => check.PropertyValue)
            .Must((check, propertyValue) => DevicePropertyValidator.BeValidPropertyValue(check.PropertyName, propertyValue))
            .WithMessage(x => $"{MessagesLocalization.CheckedValueMessage} {x.PropertyValue} {MessagesLocalization.InvalidMessage} {x.PropertyName} Property");

        RuleFor(check => check.ComparisonOperator)
            .Must((check, comparisonOperator) => BeSupportedForProperty(check.PropertyValue, comparisonOperator))
            .WithMessage(Check.ComparisonOperatorError);
    }

    /// <summary>
    /// Only GREATER and LESS limit the value; every other operator passes.
    /// </summary>
    private bool BeSupportedForProperty(object propertyValue, EComparisonOperator comparisonOperator)
    {
        if (comparisonOperator == EComparisonOperator.GREATER || comparisonOperator == EComparisonOperator.LESS)
            return IsNumeric(propertyValue);
        else
            return true;
    }

    private bool IsNumeric(object value)
    {
        if (value == null) return false;

        double res;
        // The value is turned into text with the invariant culture first, so a boxed 2.5 becomes
        // "2.5" and passes, while "abc" fails.
        return double.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Float, NumberFormatInfo.InvariantInfo, out res);
    }
}
