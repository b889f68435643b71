using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices
{
    /// <summary>
    /// Represents a temperature sensor in a smart home system.
    /// </summary>
    public class TemperatureSensor : SmartHomeDevice
    {
        /// <summary>
        /// Holds a measured temperature as a TemperatureSensorValue. The value starts as null
        /// because the constructor does not create one.
        /// </summary>
        private TemperatureSensorValue _value;

        /**
         * <summary>
         * Default constructor for the TemperatureSensor class.
         * </summary> 
         */
        #region Konstruktor

        public TemperatureSensor()
        {
        }

        #endregion

        /**
         * <summary>
         * Gets or sets the current temperature sensor value.
         * </summary> 
         */
        #region Methoden

        public TemperatureSensorValue Value
        {
            get { return _value; }
            set { _value = value; }
        }

        #endregion

        /**
         * <summary>
         * Retrieves the current temperature sensor value.
         * </summary> 
         */
        public override IDeviceValue GetValue()
        {
            // Passes the stored value through, which may be null.
            return Value;
        }
    }
}
