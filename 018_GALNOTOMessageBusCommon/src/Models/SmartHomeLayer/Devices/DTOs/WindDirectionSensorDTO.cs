/*
 * Copies a KnxWindDirectionSensor's feedback group address and current value into a transfer
 * object.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
    public class WindDirectionSensorDTO : SmartHomeDeviceDTO
    {
        public EDeviceFamily DeviceFamilyType;
        public WindDirectionSensorDTO()
        {
        }
        public WindDirectionSensorDTO(KnxWindDirectionSensor viewDevice) : 
            base(viewDevice)
        {
            // The feedback datapoint is read without a null check, so the sensor must have one.
            FeedbackAddress = viewDevice.FeedbackDatapoint.GroupAddress;
            Value = viewDevice.Value;
        }

        public string FeedbackAddress{get;set;}
    }
}
