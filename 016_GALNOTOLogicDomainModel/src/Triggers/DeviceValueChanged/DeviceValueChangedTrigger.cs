/*
 * The base for triggers tied to one device by DeviceId. Each subclass decides in ShouldTriggerFire
 * whether a change to that device's value should fire it.
 */
using System;
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.Triggers.DeviceValueChanged
{
    public abstract class DeviceValueChangedTrigger : Trigger
    {
        /// <summary>
        /// Receives the device's new value and the name of the property that changed.
        /// </summary>
        public abstract bool ShouldTriggerFire(IDeviceValue newDeviceValue, string changedPropertyName);

        protected DeviceValueChangedTrigger(int id, string name, Guid deviceId, ETriggerType type) : base(id, name, type)
        {
            this.DeviceId = deviceId;
        }

        #region Properties

        public Guid DeviceId { get; set; }

        #endregion

        #region Methods

        public override string ToString()
        {
            string result = base.ToString();

            result += " DeviceId: " + this.DeviceId;

            return result;
        }

        #endregion
    }
}
