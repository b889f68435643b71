/*
 * Smart home device grouping a list of action buttons, with a TriggerValue as its current value.
 */
using System.Collections.Generic;
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.CustomButton
{
    public class CustomButtonDevice : SmartHomeDevice
    {
        public ECustomButtonType Type { get; set; }

        /// <summary>
        /// Starts empty, so buttons can be added without a null check.
        /// </summary>
        public List<ActionButton> ActionButtons { get; set; } = new();

        public TriggerValue Value { get; set; }

        /// <summary>
        /// Null until Value is assigned.
        /// </summary>
        public override IDeviceValue GetValue()
        {
            return Value;
        }
    }
}
