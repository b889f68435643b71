/*
 * Adds a LightDimming white channel to RGBMultiChannelLight and appends it to the text form.
 */
namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices
{
    public class RGBWMultiChannelLight : RGBMultiChannelLight
    {
        #region Konstruktor

        public RGBWMultiChannelLight()
        {
        }

        #endregion
        #region Feld

        private LightDimming _whiteLight;

        #endregion
        #region Eigenschaft

        public LightDimming WhiteLight
        {
            get { return _whiteLight; }
            set { _whiteLight = value; }
        }

        #endregion

        #region Methoden

        public override string ToString()
        {
            // The base part shows an empty Value because the inherited GetValue returns null, so
            // the white channel's own device line carries the only reading.
            return $"{base.ToString()}, WhiteLight: {WhiteLight}";
        }

        #endregion
    }
}
