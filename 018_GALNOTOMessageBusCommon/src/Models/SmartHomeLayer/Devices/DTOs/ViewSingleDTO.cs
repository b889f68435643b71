/*
 * Base for KNX sensor DTOs that are read through one feedback group address, which the sensor
 * constructor takes from the sensor's FeedbackDatapoint.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
    public class ViewSingleDTO : SmartHomeDeviceDTO
    {
        /// <summary>
        /// Nothing here assigns this, so it stays at the enum's default value.
        /// </summary>
        public EDeviceFamily DeviceFamilyType;
        public string FeedbackAddress { get; set; }
        public ViewSingleDTO()
          : base()
        { }
        public ViewSingleDTO(KnxSensor viewDevice)
            : base(viewDevice)
        {
            FeedbackAddress = viewDevice.FeedbackDatapoint.GroupAddress;
        }

    }
}
