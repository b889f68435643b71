/*
 * Pairs an on/off flag with a double brightness level, both plain settable properties without
 * range checks.
 */
namespace BradeTra.YOUVI.Plugin.Models
{
    public class BrightnessValue
    {
        private bool _isOn;
        private double _brightness;

        public bool IsOn { get => _isOn; set => _isOn = value; }
        public double Brightness { get => _brightness; set => _brightness = value; }
    }
}
