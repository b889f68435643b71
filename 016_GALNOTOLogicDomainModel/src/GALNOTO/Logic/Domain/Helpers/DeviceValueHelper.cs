/*
 * Evaluates one comparison operator between a device property's current value and a target value.
 */
using System.Runtime.CompilerServices;
using GALNOTO.Logic.Domain.Model.Checks;
using System;

namespace GALNOTO.Logic.Domain.Helpers
{
    public static class DeviceValueHelper
    {
        public static bool CompareValues(EComparisonOperator comparisonOperator,object currentPropertyValue, object currentPropertyValueConverted, object propertyValue)
        {
            switch (comparisonOperator)
            {
                // Equality compares the converted value as text, so 5 and "5" are equal. Two nulls
                // are equal, and null differs from any non-null value.
                case EComparisonOperator.EQUAL:
                    return Equals(currentPropertyValueConverted?.ToString(), propertyValue?.ToString());
                case EComparisonOperator.NOT_EQUAL:
                    return Equals(currentPropertyValueConverted?.ToString(), propertyValue?.ToString())==false;
                case EComparisonOperator.LESS:
                    return Convert.ToDouble(currentPropertyValue) < Convert.ToDouble(propertyValue);
                case EComparisonOperator.GREATER:
                    return Convert.ToDouble(currentPropertyValue) > Convert.ToDouble(propertyValue);
                default:
                    throw new InvalidOperationException($"CompareValues - Unknown operator {comparisonOperator}");
            }
        }
    }
}
