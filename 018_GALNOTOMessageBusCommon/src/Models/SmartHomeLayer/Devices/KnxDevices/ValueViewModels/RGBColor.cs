/*
 * Holds red, green, blue and white channel values as ints, with no range limit applied.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels
{
    public class RGBColor
    {
        public int R { get; set; }
        public int G { get; set; }
        public int B { get; set; }
        public int W { get; set; }
    }
}
