/*
 * Holds a device property name, a value and an EComparisonOperator, together describing a property
 * condition.
 */
using GALNOTO.Logic.Domain.Model.Checks;

namespace GALNOTO.Logic.Service.Model.Triggers.DeviceValueChanged
{
    public class DevicePropertyChangedToDTO : DeviceValueChangedDTO
    {
        public string PropertyName { get; set; }

        /// <summary>
        /// Typed as object, so any kind of value fits and readers must cast it.
        /// </summary>
        public object PropertyValue { get; set; }

        public EComparisonOperator ComparisonOperator { get; set; }
    }
}
