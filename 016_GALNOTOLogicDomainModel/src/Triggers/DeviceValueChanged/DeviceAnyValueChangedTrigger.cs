/*
 * A device trigger that fires on every change of its device, whatever property changed and
 * whatever the new value is.
 */
using System;
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.Triggers.DeviceValueChanged
{
     public class DeviceAnyValueChangedTrigger : DeviceValueChangedTrigger
    {
        public DeviceAnyValueChangedTrigger(int id, string name, Guid deviceId) 
            : base(id, name, deviceId, ETriggerType.DeviceAnyValueChanged)
        {
        }
        /// <summary>
        /// Both arguments are ignored.
        /// </summary>
        public override bool ShouldTriggerFire(IDeviceValue newDeviceValue, string changedPropertyName)
        {
            return true;
        }
    }
}
