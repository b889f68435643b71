/*
 * Carries a KNX pressure sensor. The single-feedback base supplies the address, and this class
 * adds the reading and the pressure type.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
  public class PressureSensorDTO : ViewSingleDTO
  {
    public PressureSensorDTO()
      : base()
    {
    }

    /// <summary>
    /// Throws if the sensor's FeedbackDatapoint is null, because its group address is read
    /// directly.
    /// </summary>
    public PressureSensorDTO(KnxPressureSensor viewDevice)
        : base(viewDevice)
    {
      FeedbackAddress = viewDevice.FeedbackDatapoint.GroupAddress;
      Value = viewDevice.Value;
      PressureType = viewDevice.PressureType;
    }

    public EPressureSensorType PressureType { get; set; }
  }
}
