/*
 * Carries a KNX time sensor. The single-feedback base supplies the feedback address, and this
 * class adds the time format and the value.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
  public class TimeSensorDTO : ViewSingleDTO
  {
    /// <summary>
    /// Seeds an empty TimeSensorValue so that Value starts non-null.
    /// </summary>
    public TimeSensorDTO()
      : base()
    {
      Value = new TimeSensorValue();
    }

    public TimeSensorDTO(KnxTimeSensor timeSensor)
      : base(timeSensor)
    {
      TimeFormat = timeSensor.TimeFormat;
      Value = timeSensor.Value;
    }

    public ETimeFormat TimeFormat { get; set; }
  }
}
