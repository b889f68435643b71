/*
 * Holds a window status from EWindowSensorStatus and a separate locked flag.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels
{
    public class WindowSensorValue
    {
        public EWindowSensorStatus WindowStatus { get; set; }
        public bool IsWindowLocked { get; set; }
    }
}
