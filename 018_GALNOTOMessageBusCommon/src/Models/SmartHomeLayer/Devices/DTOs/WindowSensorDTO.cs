/*
 * Copies a KnxWindowSensor into a transfer object. It carries display texts and colours for the
 * open, closed and tilted states, the group addresses of the sensor's feedback and locking
 * datapoints, the locking flag and the current value.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
    public class WindowSensorDTO : SmartHomeDeviceDTO
    {
        public EDeviceFamily DeviceFamilyType;

        /// <summary>
        /// Keeps the initializer texts "Open", "Closed" and "Tilted" and starts Value as an empty
        /// WindowSensorValue; colours and addresses stay null.
        /// </summary>
        public WindowSensorDTO() { Value = new WindowSensorValue(); }

        public WindowSensorDTO(KnxWindowSensor windowSensor) : base(windowSensor)
        {
            // The descriptors are copied as they are, so a sensor with a null text replaces the
            // initializer default with null.
            OpenDescriptor = windowSensor.OpenDescriptor;
            ClosedDescriptor = windowSensor.ClosedDescriptor;
            TiltedDescriptor = windowSensor.TiltedDescriptor;
            OpenColor = windowSensor.OpenColor;
            ClosedColor = windowSensor.ClosedColor;
            TiltedColor = windowSensor.TiltedColor;
            // Every datapoint is optional here; ?. yields a null address for any datapoint the
            // sensor lacks.
            OpenClosedFeedbackAddress = windowSensor.OpenClosedFeedbackDatapoint?.GroupAddress;
            TiltedFeedbackAddress = windowSensor.TiltedFeedbackDatapoint?.GroupAddress;
            LockingWriteAddress = windowSensor.LockingWriteDatapoint?.GroupAddress;
            LockingFeedbackAddress = windowSensor.LockingFeedbackDatapoint?.GroupAddress;
            IsWindowLockingEnabled = windowSensor.IsWindowLockingEnabled;
            Value = windowSensor.Value;
        }

        public string OpenDescriptor { get; set; } = "Open";

        public string ClosedDescriptor { get; set; } = "Closed";

        public string TiltedDescriptor { get; set; } = "Tilted";

        public string OpenClosedFeedbackAddress { get; set; }

        public string TiltedFeedbackAddress { get; set; }

        public string LockingWriteAddress { get; set; }

        public string LockingFeedbackAddress { get; set; }

        public string OpenColor { get; set; }

        public string ClosedColor { get; set; }

        public string TiltedColor { get; set; }

        public bool IsWindowLockingEnabled { get; set; }
    }
}
