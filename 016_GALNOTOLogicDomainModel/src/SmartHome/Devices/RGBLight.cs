/*
 * Stores an RGBLightValue and returns it through GetValue; RGBWLight inherits both.
 */
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices
{
    public class RGBLight : SmartHomeDevice
    {
        #region Konstruktor

        public RGBLight()
        {
        }

        #endregion
        #region Feld

        private RGBLightValue _value;

        #endregion
        #region Eigenschaft

        public RGBLightValue Value
        {
            get { return _value; }
            set { _value = value; }
        }

        #endregion

        #region Methoden

        public override IDeviceValue GetValue()
        {
            // RGBWLight's ToString reaches this through the base ToString, so its color value
            // prints before the white channel.
            return Value;
        }

        #endregion
    }
}
