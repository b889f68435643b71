/*
 * Carries a KNX switch with the group addresses used to command it and read back its state, plus
 * its current switch value.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
  public class SwitchDTO : SmartHomeDeviceDTO
  {
    public EDeviceFamily DeviceFamilyType;

    public string WriteAddress { get; set; }

    public string FeedbackAddress { get; set; }

    public SwitchDTO()
    {
      Value = new SwitchValue();
    }

    /// <summary>
    /// Accepts any AbstractSwitch. Both WriteDatapoint and FeedbackDatapoint must be non-null,
    /// because their addresses are read directly.
    /// </summary>
    public SwitchDTO(AbstractSwitch switchDevice)
        : base(switchDevice)
    {
      WriteAddress = switchDevice.WriteDatapoint.GroupAddress;
      FeedbackAddress = switchDevice.FeedbackDatapoint.GroupAddress;
      Value = switchDevice.Value;
    }
  }
}
