/*
 * Copies a KnxAirConditioning device into a flat transfer object: each datapoint the device holds
 * becomes its group address string, and the temperature limits and Value are copied across. The
 * base SmartHomeDeviceDTO constructor runs first with the same device, and then this constructor
 * fills in the air-conditioning fields. The switch and setpoint temperature datapoints are read
 * without a null check, so the device must have them. Every other datapoint may be absent and then
 * gives a null address.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;

public class AirConditioningDTO : SmartHomeDeviceDTO
{
    public EDeviceFamily DeviceFamilyType;
    #region Properties

    public string SwitchWriteAddress { get; set; }

    public string SwitchFeedbackAddress { get; set; }
    
    public string HvacControlModeWriteAddress { get; set; }
    
    public string HvacControlModeFeedbackAddress { get; set; }
    
    public string FanSpeedWriteAddress { get; set; }
    
    public string FanSpeedFeedbackAddress { get; set; }
    
    public string VanesPositionWriteAddress { get; set; }
    
    public string VanesPositionFeedbackAddress { get; set; }

    public string SetpointTemperatureWriteAddress { get; set; }
    
    public string SetpointTemperatureFeedbackAddress { get; set; }
    
    public string ActualTemperatureFeedbackAddress { get; set; }
    
    public string ErrorFeedbackAddress { get; set; }
    
    public string ErrorMessageFeedbackAddress { get; set; }
    
    public string InternalProbeTemperatureFeedbackAddress { get; set; }
    
    public string ExternalProbeTemperatureFeedbackAddress { get; set; }
    
    public string OperationHoursFeedbackAddress { get; set; }
    
    public string HeatingCoolingWriteAddress { get; set; }
    
    public string HeatingCoolingFeedbackAddress { get; set; }
    
    /// <summary>
    /// The default of 22 only lasts on the parameterless path, because the mapping constructor
    /// overwrites it with the device's own limit.
    /// </summary>
    public double MaximalTemperature { get; set; } = 22;
    
    public double MinimalTemperature { get; set; }
    #endregion

    #region constructors

    /// <summary>
    /// Leaves every address null and gives Value a new AirConditioningValue, so Value is set before
    /// any data is filled in.
    /// </summary>
    public AirConditioningDTO()
    {
        Value = new AirConditioningValue();
    }
    public AirConditioningDTO(KnxAirConditioning airConditioning) : base(airConditioning)
    {
        // Value is taken from the device here, instead of being created new as in the
        // parameterless constructor.
        Value = airConditioning.Value;
        
        // The switch write and feedback datapoints are read without ?., so a device missing either
        // one throws NullReferenceException here.
        SwitchWriteAddress = airConditioning.SwitchWriteDatapoint.GroupAddress;
        SwitchFeedbackAddress = airConditioning.SwitchFeedbackDatapoint.GroupAddress;
        // For optional datapoints, ?. turns a missing datapoint into a null address instead of an
        // exception.
        HvacControlModeWriteAddress = airConditioning.HvacControlModeWriteDatapoint?.GroupAddress;
        HvacControlModeFeedbackAddress = airConditioning.HvacControlModeFeedbackDatapoint?.GroupAddress;
        FanSpeedWriteAddress = airConditioning.FanSpeedWriteDatapoint?.GroupAddress;
        FanSpeedFeedbackAddress = airConditioning.FanSpeedFeedbackDatapoint?.GroupAddress;
        VanesPositionWriteAddress = airConditioning.VanesPositionWriteDatapoint?.GroupAddress;
        VanesPositionFeedbackAddress = airConditioning.VanesPositionFeedbackDatapoint?.GroupAddress;
        // The setpoint write and feedback datapoints are required in the same way as the switch
        // ones: a missing one throws.
        SetpointTemperatureWriteAddress = airConditioning.SetpointTemperatureWriteDatapoint.GroupAddress;
        SetpointTemperatureFeedbackAddress = airConditioning.SetpointTemperatureFeedbackDatapoint.GroupAddress;
        ErrorFeedbackAddress = airConditioning.ErrorFeedbackDatapoint?.GroupAddress;
        ActualTemperatureFeedbackAddress = airConditioning.ActualTemperatureFeedbackDatapoint?.GroupAddress;
        ErrorMessageFeedbackAddress = airConditioning.ErrorMessageFeedbackDatapoint?.GroupAddress;
        InternalProbeTemperatureFeedbackAddress = airConditioning.InternalProbeTemperatureFeedbackDatapoint?.GroupAddress;
        ExternalProbeTemperatureFeedbackAddress = airConditioning.ExternalProbeTemperatureFeedbackDatapoint?.GroupAddress;
        OperationHoursFeedbackAddress = airConditioning.OperationHoursFeedbackDatapoint?.GroupAddress;
        HeatingCoolingWriteAddress = airConditioning.HeatingCoolingWriteDatapoint?.GroupAddress;
        HeatingCoolingFeedbackAddress = airConditioning.HeatingCoolingFeedbackDatapoint?.GroupAddress;
        // Limits are copied unchanged. For a device with 16 and 30, the DTO holds 16 and 30, and
        // the default of 22 is replaced.
        MinimalTemperature = airConditioning.MinimalTemperature;
        MaximalTemperature = airConditioning.MaximalTemperature;
    }
    #endregion
}
