/*
 * Carries a KNX up/down blind with the group addresses that command it and report its state, plus
 * its blind value.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
  public class UpDownBlindDTO : SmartHomeDeviceDTO
  {
    public EDeviceFamily DeviceFamilyType;

    public string WriteAddress { get; set; }
    public string FeedbackAddress { get; set; }

    public UpDownBlindDTO()
    {
      Value = new UpDownBlindValue();
    }
    /// <summary>
    /// Both WriteDatapoint and FeedbackDatapoint must be set, because their group addresses are
    /// read directly.
    /// </summary>
    public UpDownBlindDTO(KnxUpDownBlind blind)
        : base(blind)
    {
      WriteAddress = blind.WriteDatapoint.GroupAddress;
      Value = blind.Value;
      FeedbackAddress = blind.FeedbackDatapoint.GroupAddress;
    }
  }

}
