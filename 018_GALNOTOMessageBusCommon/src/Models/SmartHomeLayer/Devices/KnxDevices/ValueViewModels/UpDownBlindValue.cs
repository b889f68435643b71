/*
 * Holds a blind's state as one down flag, false by default.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels
{
    public class UpDownBlindValue
    {
        public bool IsDown { get; set; }
    }
}
