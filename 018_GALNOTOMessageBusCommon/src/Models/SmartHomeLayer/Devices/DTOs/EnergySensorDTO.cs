using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
    /// <summary>
    ///     Class <c>EnergySensorDTO</c> is a model for transffer device data to API.
    /// </summary>
    public class EnergySensorDTO : ViewSingleDTO
    {
        /// <summary>
        /// Property representing the unit of the sensor
        /// </summary>
        public EEnergyUnit Unit { get; set; }

        /// <summary>
        /// Parameterless constructor; Unit keeps its default enum value and FeedbackAddress stays
        /// null.
        /// </summary>
        public EnergySensorDTO() : base() { }

        /// <summary>
        /// The sensor goes to the KnxSensor base constructor. FeedbackDatapoint is read without a
        /// null check, so it must be set.
        /// </summary>
        public EnergySensorDTO(KnxEnergySensor sensor) : base(sensor)
        {
            Value = sensor.Value;
            Unit = sensor.Unit;
            FeedbackAddress = sensor.FeedbackDatapoint.GroupAddress;
        }
    }
}
