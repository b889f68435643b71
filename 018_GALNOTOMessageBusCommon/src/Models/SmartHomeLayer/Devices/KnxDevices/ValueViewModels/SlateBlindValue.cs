/*
 * Adds an Angle to the Position and IsMoving inherited from BlindValue.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels
{
    public class SlateBlindValue : BlindValue
    {
        public double Angle { get; set; }
    }
}
