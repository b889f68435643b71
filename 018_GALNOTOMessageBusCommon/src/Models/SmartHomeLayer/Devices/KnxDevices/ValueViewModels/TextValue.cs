/*
 * Holds a single text value, null unless set.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels
{
    public class TextValue
    {
        public string Text { get; set; }
    }
}
