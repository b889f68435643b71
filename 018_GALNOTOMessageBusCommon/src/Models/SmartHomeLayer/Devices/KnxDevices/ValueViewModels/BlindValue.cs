/*
 * Holds a blind's position and a nullable moving flag; SlateBlindValue extends it.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels
{
    public class BlindValue
    {
        public double Position { get; set; }
        public bool? IsMoving { get; set; }
    }
}
