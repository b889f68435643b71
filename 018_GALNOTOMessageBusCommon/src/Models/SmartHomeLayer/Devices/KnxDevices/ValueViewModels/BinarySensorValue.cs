/*
 * Holds one binary sensor reading as a byte, so 0 to 255.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels
{
    public class BinarySensorValue
    {
        public byte BinaryValue { get; set; }
    }
}
