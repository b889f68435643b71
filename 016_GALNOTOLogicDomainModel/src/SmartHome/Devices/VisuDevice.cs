using TaldaLor.Visu.Model.SmartHome.Devices.Values;
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices
{
    
    /// <summary>
    /// Device whose VisuDeviceValue type comes from the TaldaLor.Visu namespace. The value is null
    /// until set.
    /// </summary>
    public class VisuDevice : SmartHomeDevice
    {
        #region Feld

        private VisuDeviceValue _value;

        #endregion
        #region Konstruktor

        public VisuDevice()
        {
        }

        #endregion
        #region Eigenschaft

        public VisuDeviceValue Value
        {
            get { return _value; }
            set { _value = value; }
        }

        #endregion

        #region Methoden

        public override IDeviceValue GetValue()
        {
            // Returns null if Value was never assigned.
            return Value;
        }

        #endregion
    }
}
