/*
 * Evaluates a condition on a single device. IsPassing gets the device's current value object from
 * the injected provider, reads the named property by reflection and passes it, together with the
 * expected value, to DeviceValueHelper.CompareValues. A property whose name ends in "valuelist" is
 * treated as a list, and every element must pass.
 */
using System.Collections;
using GALNOTO.Logic.Domain.Helpers;
using GALNOTO.Logic.Domain.Interfaces;
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.Checks;

public class DeviceValueCheck : Check
{
    private readonly IDevicePropertyProvider _devicePropertyProvider;
        
    public DeviceValueCheck(
        Guid deviceId,
        EComparisonOperator comparisonOperator,
        string propertyName,
        object? propertyValue,
        IDevicePropertyProvider devicePropertyProvider)
        : base(ECheckType.DeviceValue)
    {
        _devicePropertyProvider = devicePropertyProvider;
        DeviceId = deviceId;
        ComparisonOperator = comparisonOperator;
        PropertyName = propertyName;
        PropertyValue = propertyValue;
    }

    public Guid DeviceId { get; set; }
    
    public EComparisonOperator ComparisonOperator { get; set; }
    
    public string PropertyName { get; set; }
    
    public object? PropertyValue { get; set; }

    public override async Task<bool> IsPassing()
    {
        IDeviceValue deviceState =
            await _devicePropertyProvider.GetDeviceValue(DeviceId);

        // The suffix test ignores case because of ToLower, so a name such as "ColorValueList"
        // takes the list branch. In both branches, the name must match a public property on the
        // runtime type of the device value.
        if (!PropertyName.ToLower().EndsWith("valuelist"))
        {
            object? propValue =
                deviceState
                    .GetType()
                    .GetProperty(PropertyName)!
                    .GetValue(deviceState);
            // When an expected value is set, the value that was read is converted to the expected
            // value's runtime type so that both sides have the same type. With no expected value,
            // the raw value is passed through unchanged.
            object? conValue =
                PropertyValue is null
                    ? propValue
                    : TypeConverter.ConvertToType(
                        propValue!, 
                        PropertyValue.GetType());
        
            return
                DeviceValueHelper
                    .CompareValues(
                        ComparisonOperator,
                        propValue, 
                        conValue, 
                        PropertyValue);
        }
        else
        {
            // Get the property value from the device state reflectively
            IList propertyValues =
                (IList)deviceState
                    .GetType()
                    .GetProperty(PropertyName)!
                    .GetValue(deviceState)!;

            // Each element is converted and compared separately. The first element that fails ends
            // the loop with false, and an empty list gives true.
            foreach (var value in propertyValues)
            {
                object? convertedPropValue = PropertyValue is null ? value : TypeConverter.ConvertToType(value, PropertyValue.GetType());
                
                if (!DeviceValueHelper.CompareValues(
                        ComparisonOperator, 
                        value, 
                        convertedPropValue, 
                        PropertyValue))
                {
                    return false;
                }
            }

            return true;
        }
    }

    public override string ToString() =>
        base.ToString() +
        $"Device Id: {DeviceId}\n" +
        $"Comparison Operator: {ComparisonOperator}\n" +
        $"Property: {PropertyName} {PropertyValue}";
}
