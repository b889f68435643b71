/*
 * Carries a button's on state as a nullable flag, so it can be true, false or null.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels
{
    public class ActionButtonValue
    {
        public bool? IsOn { get; set; }
    }
}
