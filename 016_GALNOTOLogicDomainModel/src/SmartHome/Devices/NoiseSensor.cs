using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices
{
    
    /// <summary>
    /// Sensor holding a NoiseSensorValue. The constructor assigns nothing, so the value stays null
    /// until it is set.
    /// </summary>
    public class NoiseSensor : SmartHomeDevice
    {
        private NoiseSensorValue _value;

        /**
         * <summary>
         * Der Default-Konstruktor.
         * </summary> 
         */
        #region Konstruktor

        public NoiseSensor()
        {
        }

        #endregion

        /**
         * <summary>
         * Eigenschaft für den Wert des Sensors.
         * </summary> 
         */
        #region Eigenschaft

        public NoiseSensorValue Value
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
            // Reads the field directly. This returns the same result as Value, because the
            // property getter does no extra work, and it is null until set.
            return _value;
        }

        #endregion
    }
}
