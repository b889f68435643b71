/*
 * Fires when one named property of a device value changes and its new value passes a configured
 * comparison against PropertyValue. The property is read by reflection from the value's runtime
 * type. If the property name ends in "list", in any letter case, the value is treated as an IList
 * and every element must pass the comparison.
 */
using System;
using GALNOTO.Logic.Domain.Model.Checks;
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;
using GALNOTO.Logic.Domain.Helpers;
using System.Collections;

namespace GALNOTO.Logic.Domain.Model.Triggers.DeviceValueChanged
{
     public class DevicePropertyValueChangedToTrigger : DeviceValueChangedTrigger
    {
         private string _propertyName;

         public DevicePropertyValueChangedToTrigger(int id, string name, Guid deviceId, string propertyName, object propertyValue, EComparisonOperator comparisonOperator) 
            : base(id, name, deviceId, ETriggerType.DevicePropertyValueChangedTo)
        {
            this.PropertyName = propertyName;
            this.PropertyValue = propertyValue;
            this.ComparisonOperator = comparisonOperator;
        }

        public string PropertyName
        {
            get
            {
                return this._propertyName;
            }
            set
            {
                this._propertyName = value;
            }
        }

        public object PropertyValue
        {
            get; set; 
        }

        public EComparisonOperator ComparisonOperator
        {
            get; set;
        }

        public override bool ShouldTriggerFire(IDeviceValue newDeviceValue, string changedPropertyName)
        {
            // The names are compared by ordinal, case-sensitive string equality, so a change to
            // any other property rejects at once.
            if (this.PropertyName != changedPropertyName)
            {
                return false; 
            }

             // A name such as "ValueList" or "ITEMLIST" takes the list branch; "Level" takes the
             // single-value branch.
             if (!this.PropertyName.ToLower().EndsWith("list"))
            {
                // The property is looked up on the runtime type of the new value, not on
                // IDeviceValue.
                object deviceValue = newDeviceValue.GetType().GetProperty(this.PropertyName).GetValue(newDeviceValue);

                // Convert the config value
                object convertedPropertyValue = TypeConverter.ConvertToType(deviceValue, this.PropertyValue.GetType());

                // The helper receives the raw device value, that value converted to the configured
                // value's type, and the configured value itself.
                return DeviceValueHelper.CompareValues(this.ComparisonOperator, deviceValue, convertedPropertyValue, this.PropertyValue);
            }
             else
            {
                // Is Array
                IList propertyValues = (IList)newDeviceValue.GetType().GetProperty(this.PropertyName).GetValue(newDeviceValue);

                // An empty list never enters the loop, so it passes.
                foreach (var value in propertyValues)
                {
                    object convertedPropertyValue = TypeConverter.ConvertToType(value, this.PropertyValue.GetType());

                    // The first element that fails the comparison ends the check with false.
                    if (!DeviceValueHelper.CompareValues(this.ComparisonOperator, value, convertedPropertyValue, this.PropertyValue))
                    {
                        return false;
                    }
                }

                return true;
            }
        }

        public override string ToString()
        {
            string result = base.ToString();

            result += $" PropertyName: {this.PropertyName} Comparison: {this.ComparisonOperator.ToString()} PropertyValue: {this.PropertyValue}";

            return result;
        }
    }
}
