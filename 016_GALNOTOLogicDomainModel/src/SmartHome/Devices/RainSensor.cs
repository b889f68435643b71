/*
 * Stores a RainSensorValue and returns it through GetValue, so callers that only hold a
 * SmartHomeDevice can read it.
 */
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices
{
    public class RainSensor : SmartHomeDevice
    {
        private RainSensorValue _value;
        #region Konstruktor

        public RainSensor()
        {
        }

        #endregion
        #region Eigenschaft

        public RainSensorValue Value
        {
            get { return _value; }
            set { _value = value; }
        }

        #endregion

        #region Methoden

        public override IDeviceValue GetValue()
        {
            // Null until Value is assigned, since nothing in this class sets it.
            return Value;
        }

        #endregion
    }
}
