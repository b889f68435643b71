/*
 * Holds a dimmable light's on flag, brightness and colour temperature; RGBWLightValue uses it for
 * its white channel.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels
{
    public class DimmingValue
    {
        public bool IsOn { get; set; }
        public double Brightness { get; set; }
        public int ColourTemperature { get; set; }
    }
}
