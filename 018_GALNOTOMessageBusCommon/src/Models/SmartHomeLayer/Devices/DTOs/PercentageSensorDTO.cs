/*
 * Carries a KNX percentage sensor's feedback group address and current value; the copying
 * constructor reads the feedback datapoint without a null check, so the device must have one.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
    public class PercentageSensorDTO : SmartHomeDeviceDTO
    {
        public string FeedbackAddress { get; set; }

        public EDeviceFamily DeviceFamilyType;

        public PercentageSensorDTO() { }
        public PercentageSensorDTO(KnxPercentageSensor viewDevice) : base(viewDevice)
        {
            FeedbackAddress = viewDevice.FeedbackDatapoint.GroupAddress;
            Value = viewDevice.Value;
        }
    }
}
