/*
 * Adds a DimmingValue white channel to RGBLightValue; it stays null until assigned.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels
{
    public class RGBWLightValue : RGBLightValue
    {
        public DimmingValue White { get; set; }
    }
}
