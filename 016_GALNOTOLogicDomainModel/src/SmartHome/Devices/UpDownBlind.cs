using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices
{
    
    /// <summary>
    /// Blind that only moves up or down. It derives directly from SmartHomeDevice, not from Blind.
    /// </summary>
    public class UpDownBlind : SmartHomeDevice
    {
        #region Konstruktor

        /**
         * <summary>
         * Der Default-Konstruktor.
         * </summary> 
         */
        public UpDownBlind()
        {
        }

        #endregion
        /// <summary>
        /// Null until assigned, and returned as it is by GetValue.
        /// </summary>
        private UpDownBlindValue _value;

        /**
         * <summary>
         * Eigenschaft für den Wert des Jalousienmodus.
         * </summary> 
         */
        #region Eigenschaft

        public UpDownBlindValue Value
        {
            get { return _value; }
            set { _value = value; }
        }

        #endregion

        /**
         * <summary>
         * Gibt den Wert der Jalousie zurück.
         * </summary> 
         */
        #region Methoden

        public override IDeviceValue GetValue()
        {
            return Value;
        }

        #endregion
    }
}
