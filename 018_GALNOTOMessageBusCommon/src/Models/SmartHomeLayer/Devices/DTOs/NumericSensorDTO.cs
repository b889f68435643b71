/*
 * Carries a numeric sensor's feedback group address, value, numeric kind and unit text; the
 * copying constructor reads the feedback datapoint without a null check, so the device must have
 * one.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
    public class NumericSensorDTO : ViewSingleDTO
    {
        public string Unit { get; set; }
        public ENumericSensorType NumericType { get; set; }

        public NumericSensorDTO() : base()
        {
        }
        public NumericSensorDTO(KnxNumericSensor viewDevice) : base(viewDevice)
        {
            FeedbackAddress = viewDevice.FeedbackDatapoint.GroupAddress;
            Value = viewDevice.Value;
            NumericType = viewDevice.NumericType;
            Unit = viewDevice.Unit;
        }
    }
}
