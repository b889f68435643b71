using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices
{
    /// <summary>
    /// Represents a temperature control device within the smart home system
    /// </summary>
    public class TemperatureControl : SmartHomeDevice
    {
        /// <summary>
        /// Climate device whose state is a TemperatureControlValue. Nothing is set at construction,
        /// so the value and DeviceType keep their defaults.
        /// </summary>
        private TemperatureControlValue _value;

        /**
         * <summary>
         * Default constructor for the TemperatureControl class.
         * </summary> 
         */
        #region Konstruktor

        public TemperatureControl()
        {
        }

        #endregion

        /**
         * <summary>
         * Gets or sets the current temperature control value.
         * </summary> 
         */
        #region Methoden

        public TemperatureControlValue Value
        {
            get { return _value; }
            set { _value = value; }
        }

        #endregion

        /**
         * <summary>
         * Retrieves the current value of the temperature control device.
         * </summary> 
         */
        public override IDeviceValue GetValue()
        {
            // Returns null until Value is assigned.
            return Value;
        }
    }
}
