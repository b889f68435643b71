/*
 * Fires whenever one named property of its device changes, whatever the new value is.
 */
using System;
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.Triggers.DeviceValueChanged
{
     public class DevicePropertyValueChangedTrigger : DeviceValueChangedTrigger
    {
        #region State

        /// <summary>
        /// Set once in the constructor; there is no setter, unlike the changed-to trigger.
        /// </summary>
        private readonly string _propertyName;

        #endregion

        #region Constructor

        public DevicePropertyValueChangedTrigger(int id, string name, Guid deviceId, string propertyName) 
            : base(id, name, deviceId, ETriggerType.DevicePropertyValueChanged)
        {
            this._propertyName = propertyName;
        }

        #endregion

        #region Properties

        public string PropertyName
        {
            get
            {
                return this._propertyName;
            }
        }

        #endregion

        #region Methods

        public override bool ShouldTriggerFire(IDeviceValue newDeviceValue, string changedPropertyName)
        {
            // The match is exact and case-sensitive; a null PropertyName matches only a null
            // changedPropertyName.
            return this.PropertyName == changedPropertyName;
        }

        public override string ToString()
        {
            return base.ToString() + " PropertyName: " + PropertyName;
        }

        #endregion
    }
}
