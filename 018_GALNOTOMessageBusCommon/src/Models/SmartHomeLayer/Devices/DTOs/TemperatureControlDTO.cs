/*
 * Shared shape for KNX temperature control DTOs: the control type, the feedback and write group
 * addresses, and the controller's value.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.Temperature;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
  public abstract class TemperatureControlDTO : SmartHomeDeviceDTO
  {
    public EDeviceFamily DeviceFamilyType;

    public ETemperatureControlType TemperatureControlType { get; set; }

    public string ActualTemperatureFeedbackAddress { get; set; }
    public string SetpointTemperatureFeedbackAddress { get; set; }
    public string HvacModeWriteAddress { get; set; }
    public string HvacModeFeedbackAddress { get; set; }
    public string CoolingFeedbackAddress { get; set; }
    public string HeatingFeedbackAddress { get; set; }
    public TemperatureControlDTO()
    {
      Value = new TemperatureControlValue();
    }
    /// <summary>
    /// Copies only the shared device fields and Value. The control type and all six addresses stay
    /// null or default here, which leaves each subclass to fill the ones it uses.
    /// </summary>
    protected TemperatureControlDTO(KnxTemperatureControl temperatureControl)
            : base(temperatureControl)
    {
      Value = temperatureControl.Value;
    }
  }
}
