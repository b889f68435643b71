/*
 * Stores a PressureSensorValue and exposes it as the common device value, which lets the base
 * ToString include the reading when it prints the device.
 */
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices
{   
    public class PressureSensor : SmartHomeDevice
    {
        #region Feld

        private PressureSensorValue _value;

        #endregion
        #region Konstruktor

        public PressureSensor()
        {
        }

        #endregion
        #region Eigenschaft

        public PressureSensorValue Value
        {
            get { return _value; }
            set { _value = value; }
        }

        #endregion

        #region Methoden

        public override IDeviceValue GetValue()
        {
            // Returns null until Value has been assigned, since the constructor leaves it unset.
            return Value;
        }

        #endregion

    }
}
