/*
 * Holds one energy reading as a single double named Figure.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels
{
    public class EnergySensorValue
    {
        public double Figure { get; set; }
    }
}
