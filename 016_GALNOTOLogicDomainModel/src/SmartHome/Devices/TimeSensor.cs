using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices
{
    
    public class TimeSensor : SmartHomeDevice
    {
        /**
         * <summary>
         * Der Default-Konstruktor.
         * </summary> 
         */
        #region Konstruktor

        public TimeSensor()
        {
        }

        #endregion

        /// <summary>
        /// Null until assigned. Declared after the constructor, although the order does not affect
        /// behaviour.
        /// </summary>
        private TimeSensorValue _value;

        /**
         * <summary>
         * Eigenschaft für den Wert des Sensors.
         * </summary> 
         */
        #region Eigenschaft

        public TimeSensorValue Value
        {
            get { return _value; }
            set { _value = value; }
        }

        #endregion

        /**
         * <summary>
         * Gibt den Wert des Sensors zurück.
         * </summary> 
         */
        #region Methoden

        public override IDeviceValue GetValue()
        {
            // Reads the field directly, which matches the Value getter. It is null until the value
            // is set.
            return _value;
        }

        #endregion
    }
}
