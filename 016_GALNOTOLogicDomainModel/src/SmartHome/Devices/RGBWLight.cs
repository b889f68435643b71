/*
 * Extends RGBLight with a separate LightDimming white channel and adds that channel to the text
 * form.
 */
namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices
{
    public class RGBWLight : RGBLight
    {
        #region Konstruktor

        public RGBWLight()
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
            // base.ToString is SmartHomeDevice's and prints the inherited color value; WhiteLight
            // then prints its own full device line, or nothing when null.
            return $"{base.ToString()}, WhiteLight: {WhiteLight}";
        }

        #endregion
    }
}
