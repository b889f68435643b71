/*
 * Stores one HumiditySensorValue and returns it unchanged through GetValue, so code holding a
 * SmartHomeDevice can read it without knowing the concrete type.
 */
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices
{   
    public class HumiditySensor : SmartHomeDevice
    {
        //----- ----- CTOR & DTOR ----- -----
        #region Konstruktor

        public HumiditySensor()
        {
        }

        #endregion

        //----- ----- FIELDS ----- -----
        #region Fields

        private HumiditySensorValue _value;

        #endregion

        //----- ----- PROPERTIES ----- -----
        #region Properties

        public HumiditySensorValue Value
        {
            get => _value;
            set => _value = value;
        }

        #endregion

        //----- ----- OPERATIONS ----- -----
        #region Methoden

        public override IDeviceValue GetValue()
        {
            // Null until Value is set, and the base ToString then prints an empty value.
            return Value;
        }

        #endregion
    }
}
