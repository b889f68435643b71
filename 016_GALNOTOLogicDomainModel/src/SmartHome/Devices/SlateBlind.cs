using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices
{
    /// <summary>
    /// Represents a slate blind, a type of blind that can be controlled to adjust the opening and position.
    /// </summary>
    public class SlateBlind : Blind
    {
        /// <summary>
        /// Derives from Blind instead of directly from SmartHomeDevice. Its state is held here in a
        /// SlateBlindValue, which is null until set.
        /// </summary>
        private SlateBlindValue _slateBlindValue;

        /// <summary>
        /// Default constructor for the SlateBlind class.
        /// </summary>
        #region Constructors

        public SlateBlind()
        {
        }

        #endregion

        /// <summary>
        /// Property to access and modify the slate blind value.
        /// </summary>
        #region Properties

        public SlateBlindValue Value
        {
            get { return _slateBlindValue; }
            set { _slateBlindValue = value; }
        }

        #endregion

        /// <summary>
        /// Gets the current device value of the SlateBlind.
        /// </summary>
        #region Methods

        public override IDeviceValue GetValue()
        {
            // Overrides GetValue and returns the slate value, which is null before assignment. Any
            // override in Blind is replaced by this one.
            return Value;
        }

        #endregion
    }
}
