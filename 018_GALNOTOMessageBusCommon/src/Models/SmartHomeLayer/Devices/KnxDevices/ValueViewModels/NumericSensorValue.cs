/*
 * Holds one numeric sensor reading as a double named Figure.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels
{
    public class NumericSensorValue
    {
        public double Figure { get; set; }
    }
}
