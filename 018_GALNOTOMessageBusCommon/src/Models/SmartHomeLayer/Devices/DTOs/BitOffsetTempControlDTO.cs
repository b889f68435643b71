/*
 * Maps a BitOffsetTempControl into a TemperatureControlDTO that also carries a setpoint offset
 * write address, an offset factor and temperature limits. Both constructors tag the result as
 * ETemperatureControlType.BitOffset. The mapping constructor first lets the base constructor read
 * the control, then fills in group addresses taken from the control's datapoints.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.Temperature;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;

public class BitOffsetTempControlDTO : TemperatureControlDTO
{
    #region Properties

    public string SetpointOffsetWriteAddress { get; set; }

    public double OffsetFactor { get; set; }
    
    /// <summary>
    /// The default of 22 only holds for the parameterless constructor. The mapping constructor
    /// copies the control's own maximum.
    /// </summary>
    public double MaximalTemperature { get; set; } = 22;
    
    public double MinimalTemperature { get; set; }

    #endregion

    #region constructors

    public BitOffsetTempControlDTO()
    {
        TemperatureControlType = ETemperatureControlType.BitOffset;
        Value = new TemperatureControlValue();
    }
    
    public BitOffsetTempControlDTO(BitOffsetTempControl temperatureControl) : base(temperatureControl)
    {
        TemperatureControlType = ETemperatureControlType.BitOffset;

        // Actual temperature, setpoint feedback and offset write are required: they are read
        // without ?., so a missing one throws NullReferenceException. The mode, cooling and
        // heating datapoints are optional and give null addresses when absent.
        ActualTemperatureFeedbackAddress = temperatureControl.ActualTemperatureFeedback.GroupAddress;
        SetpointTemperatureFeedbackAddress = temperatureControl.SetpointTemperatureFeedback.GroupAddress;
        SetpointOffsetWriteAddress = temperatureControl.SetpointOffsetWrite.GroupAddress;
        HvacModeWriteAddress = temperatureControl.ModeWrite?.GroupAddress;
        HvacModeFeedbackAddress = temperatureControl.ModeFeedback?.GroupAddress;
        CoolingFeedbackAddress = temperatureControl.CoolingFeedback?.GroupAddress;
        HeatingFeedbackAddress = temperatureControl.HeatingFeedback?.GroupAddress;

        MaximalTemperature = temperatureControl.MaximalTemperature;
        OffsetFactor = temperatureControl.OffsetFactor;
        Value = temperatureControl.Value;
        MinimalTemperature = temperatureControl.MinimalTemperature;
    }
    #endregion
}
