/*
 * Holds the same on flag, integer brightness and RGBColor as LedInfo. It has only the implicit
 * parameterless constructor, so callers set each property themselves.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;
using GALNOTO.SDK.DevicePlugins.Devices.RGB;

namespace BradeTra.YOUVI.Plugin.Models
{
    public class LedValue
    {
        private bool _isOn;
        private int _brightness;
        private RGBColor _color;

        public bool IsOn { get => _isOn; set => _isOn = value; }
        public int Brightness { get => _brightness; set => _brightness = value; }
        public RGBColor Color { get => _color; set => _color = value; }
    }
}
