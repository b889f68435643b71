/*
 * Describes an LED state as an on flag, an integer brightness and an RGBColor.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;
using GALNOTO.SDK.DevicePlugins.Devices.RGB;

namespace BradeTra.YOUVI.Plugin.Models
{
    public class LedInfo 
    {
        private bool _isOn;
        private int _brightness;
        private RGBColor _color;

        public bool IsOn { get => _isOn; set => _isOn = value; }
        public int Brightness { get => _brightness; set => _brightness = value; }
        public RGBColor Color { get => _color; set => _color = value; }

        /// <summary>
        /// Leaves all three values at their type defaults, for example off with brightness 0.
        /// </summary>
        public LedInfo() { }
        /// <summary>
        /// Assigns through the property setters, so brightness and color are stored as given
        /// without clamping.
        /// </summary>
        public LedInfo(bool isOn, int brightness, RGBColor color) 
        {
            IsOn = isOn;
            Brightness = brightness;
            Color = color;
        }
    }
}
