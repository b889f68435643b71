/*
 * Stores a VentilationValue and returns it through GetValue as the generic device value.
 */
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices
{
    
    public class Ventilation : SmartHomeDevice
    {
        #region Konstruktor

        public Ventilation()
        {
        }

        #endregion
        #region Eigenschaft

        private VentilationValue _value;

        public VentilationValue Value
        {
            get { return _value; }
            set { _value = value; }
        }

        #endregion

        #region Methoden

        public override IDeviceValue GetValue()
        {
            // Returns whatever was last assigned, or null, since the constructor sets nothing.
            return Value;
        }

        #endregion
    }
}
