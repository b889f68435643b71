using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices
{
    /// <summary>
    /// Represents a text device in a smart home system.
    /// </summary>
    public class Text : SmartHomeDevice
    {
        /// <summary>
        /// Text device backed by a TextWidgetValue. The field stays null until Value is set, and
        /// GetValue then returns that instance.
        /// </summary>
        private TextWidgetValue _textWidgetValue;

        /**
         * <summary>
         * Default constructor for the Text class.
         * </summary> 
         */
        #region Konstruktor

        public Text()
        {
        }

        #endregion

        /**
         * <summary>
         * Gets or sets the value associated with the text device.
         * </summary> 
         */
        #region Methoden

        public TextWidgetValue Value
        {
            get { return _textWidgetValue; }
            set { _textWidgetValue = value; }
        }

        #endregion

        /**
         * <summary>
         * Retrieves the value of the text device.
         * </summary> 
         */
        public override IDeviceValue GetValue()
        {
            // May return null before a value is assigned.
            return Value;
        }
    }
}
