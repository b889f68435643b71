using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
    /// <summary>
    /// Window states carry default display texts "Open", "Closed" and "Tilted", kept unless
    /// overwritten.
    /// </summary>
    public class WindowSensorDTO : SmartHomeDeviceDTO
    {
        public EDeviceFamily DeviceFamilyType;

        /// <summary>
        /// Value starts as an empty WindowSensorValue so it is never null after construction.
        /// </summary>
        public WindowSensorDTO() { Value = new WindowSensorValue(); }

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
