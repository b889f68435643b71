/*
 * Stores an ISEValue and exposes it as the generic device value; the constructor sets nothing, so
 * Value starts null.
 */
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices
{   
    public class ISEDevice : SmartHomeDevice
    {
        #region Feld

        private ISEValue _value;

        #endregion
        #region Konstruktor

        public ISEDevice()
        {
        }

        #endregion
        #region Eigenschaft

        public ISEValue Value
        {
            get { return _value; }
            set { _value = value; }
        }

        #endregion
        #region Methoden

        public override IDeviceValue GetValue()
        {
            // Hands back the typed value through the IDeviceValue interface that the base ToString
            // uses.
            return Value;
        }

        #endregion

    }
}
