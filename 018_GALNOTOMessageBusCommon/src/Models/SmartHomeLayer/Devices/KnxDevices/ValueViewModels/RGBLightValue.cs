/*
 * Describes a colour light: on flag, brightness, colour channels, white brightness and colour
 * temperature.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels
{
    public class RGBLightValue
    {
        public RGBLightValue() 
        {
            // Creating Color here means a new instance never starts with a null colour.
            Color = new RGBColor();
        }
        public bool IsOn { get; set; }
        public double Brightness { get; set; }
        public RGBColor Color { get; set; }
        public double WhiteBrightness { get; set; }
        public int ColourTemperature { get; set; }
    }
}
