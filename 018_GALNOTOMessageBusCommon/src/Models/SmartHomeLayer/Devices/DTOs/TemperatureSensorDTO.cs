/*
 * Carries a KNX temperature sensor: the feedback address from the single-feedback base, its
 * reading and its allowed range.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
    public class TemperatureSensorDTO : ViewSingleDTO
    {
        public TemperatureSensorDTO()
            : base()
        { }

        public TemperatureSensorDTO(KnxTemperatureSensor viewDevice)
            : base(viewDevice)
        {
            FeedbackAddress = viewDevice.FeedbackDatapoint.GroupAddress;
            Value = viewDevice.Value;
            MinimalTemperature = viewDevice.MinimalTemperature;
            MaximalTemperature = viewDevice.MaximalTemperature;
        }

        public double MinimalTemperature { get; set; }

        /// <summary>
        /// Starts at 50, with MinimalTemperature at 0. The sensor constructor replaces both with
        /// the sensor's own limits.
        /// </summary>
        public double MaximalTemperature { get; set; } = 50;
    }
}
