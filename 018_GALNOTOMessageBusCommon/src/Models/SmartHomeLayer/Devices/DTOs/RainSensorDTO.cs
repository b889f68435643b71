/*
 * Carries a KNX rain sensor's value and the group address its state is read from. It derives from
 * the device DTO directly.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
  public class RainSensorDTO : SmartHomeDeviceDTO
  {
    /// <summary>
    /// Nothing here assigns this, so it keeps the enum's default value.
    /// </summary>
    public EDeviceFamily DeviceFamilyType;

    public string FeedbackAddress { get; set; }

    public RainSensorDTO()
      : base()
    {
    }
    public RainSensorDTO(KnxRainSensor viewDevice)
        : base(viewDevice)
    {
      FeedbackAddress = viewDevice.FeedbackDatapoint.GroupAddress;
      Value = viewDevice.Value;
    }
  }
}
