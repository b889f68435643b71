/*
 * Holds a theme name and one Notification, both null until assigned.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels
{
    public class VisuDeviceValue
    {
        public string Theme { get; set; }
        public Notification Notification { get; set; }
    }
}
