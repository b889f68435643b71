/*
 * Carries a KNX text display's value and the group address its text is read from. It keeps its own
 * address field rather than using the single-feedback base.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
  public class TextDTO : SmartHomeDeviceDTO
  {
    public EDeviceFamily DeviceFamilyType;
    public string TextFeedbackAddress { get; set; }

    public TextDTO()
    {
      Value = new TextValue();
    }

    /// <summary>
    /// Throws if FeedbackDatapoint is null, because its group address is read directly.
    /// </summary>
    public TextDTO(KnxText viewDevice)
        : base(viewDevice)
    {
      Value = viewDevice.Value;
      TextFeedbackAddress = viewDevice.FeedbackDatapoint.GroupAddress;
    }
  }
}
