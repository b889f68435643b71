using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices
{
    /// <summary>
    /// A class representing a switch in a smart home system.
    /// </summary>
    public class Switch : SmartHomeDevice
    {
        /// <summary>
        /// Holds the on or off state as a SwitchValue. The constructor leaves it null, so GetValue
        /// returns null until Value is set.
        /// </summary>
        private SwitchValue _value;

        /**
         * <summary>
         * Default constructor for the Switch class.
         * </summary> 
         */
        #region Konstruktor

        public Switch()
        {
        }

        #endregion

        /**
         * <summary>
         * Gets the value of the switch.
         * </summary> 
         */
        #region Methoden

        public SwitchValue Value
        {
            get { return _value; }
            set { _value = value; }
        }

        #endregion

        /**
         * <summary>
         * Gets the current value of the switch.
         * </summary> 
         */
        public override IDeviceValue GetValue()
        {
            // Returns the stored SwitchValue without copying it.
            return Value;
        }
    }
}
