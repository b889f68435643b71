using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices
{
    /// <summary>
    /// Represents a window sensor that can detect the open/closed state of a window.
    /// </summary>
    public class WindowSensor : SmartHomeDevice
    {
        /// <summary>
        /// Unlike the other devices, this one is fully initialised by its constructor, so GetValue
        /// is non-null right after construction.
        /// </summary>
        private WindowSensorValue _value;

        /// <summary>
        /// Initializes a new instance of the WindowSensor class.
        /// </summary>
        #region Konstruktor

        public WindowSensor()
        {
            // Sets the type here because other devices leave DeviceType at the default enum value.
            DeviceType = EDeviceType.WindowSensor;
            // A fresh default value ensures that ToString and GetValue never see null unless a
            // caller later sets Value to null.
            Value = new WindowSensorValue();
        }

        #endregion

        /// <summary>
        /// Gets or sets the window state value.
        /// </summary>
        #region Eigenschaft

        public WindowSensorValue Value
        {
            get { return _value; }
            set { _value = value; }
        }

        #endregion

        /// <summary>
        /// Gets the current state value of the window sensor.
        /// </summary>
        #region Methoden

        public override IDeviceValue GetValue()
        {
            return Value;
        }

        #endregion
    }
}
