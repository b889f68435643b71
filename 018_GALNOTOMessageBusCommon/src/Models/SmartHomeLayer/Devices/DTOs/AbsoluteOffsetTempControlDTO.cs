/*
 * Carries a temperature control that is set by an offset from its comfort setpoint, as
 * group-address strings plus comfort and limit temperatures. The parameterless constructor only
 * fixes the control type and a fresh TemperatureControlValue, leaving every address null. The
 * other constructor runs the base copy first and then reads each address from the
 * AbsoluteOffsetTempControl's datapoints.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.Temperature;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;
using TaldaLor.API.Model.DatapointTypes;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
    /// <summary>Transfer form of a temperature control written as an offset from the comfort setpoint.</summary>
    public class AbsoluteOffsetTempControlDTO : TemperatureControlDTO
    {
        public AbsoluteOffsetTempControlDTO()
        {
            // Set here and again in the copying constructor after base(...) has run, so this type
            // wins over anything the base constructor assigned.
            TemperatureControlType = ETemperatureControlType.AbsoluteOffset;
            Value = new TemperatureControlValue();
        }

        public AbsoluteOffsetTempControlDTO(AbsoluteOffsetTempControl temperatureControl) : base(temperatureControl)
        {
            TemperatureControlType = ETemperatureControlType.AbsoluteOffset;
            // The offset write datapoint is read without a null check, so it must exist or
            // construction throws NullReferenceException. Every other datapoint below is optional
            // and leaves its address null when missing.
            SetpointOffsetWriteAddress = temperatureControl.SetpointOffsetWrite.GroupAddress;
            SetpointOffsetFeedbackAddress = temperatureControl.SetpointOffsetFeedback?.GroupAddress;
            ActualTemperatureFeedbackAddress = temperatureControl.ActualTemperatureFeedback?.GroupAddress;
            SetpointTemperatureFeedbackAddress = temperatureControl.SetpointTemperatureFeedback?.GroupAddress;
            HvacModeWriteAddress = temperatureControl.ModeWrite?.GroupAddress;
            HvacModeFeedbackAddress = temperatureControl.ModeFeedback?.GroupAddress;
            // Only a mode feedback whose datapoint type is DPTHVACModeMDTCustom selects DPTofMDT;
            // any other type, or no mode feedback at all, gives DPTHVACMode.
            HvacDecoding = temperatureControl.ModeFeedback?.DatapointType is DPTHVACModeMDTCustom ? EHvacDecoding.DPTofMDT : EHvacDecoding.DPTHVACMode;
            CoolingFeedbackAddress = temperatureControl.CoolingFeedback?.GroupAddress;
            HeatingFeedbackAddress = temperatureControl.HeatingFeedback?.GroupAddress;
            SetpointComfort = temperatureControl.SetpointComfort;
            MinimalTemperature = temperatureControl.MinimalTemperature;
            MaximalTemperature = temperatureControl.MaximalTemperature;
        }

        public string SetpointOffsetWriteAddress { get; set; }

        public string SetpointOffsetFeedbackAddress { get; set; }

        public EHvacDecoding HvacDecoding { get; set; }

        public double SetpointComfort { get; set; }

        public double MinimalTemperature { get; set; }

        /// <summary>
        /// The default of 30 holds only on the parameterless path; the copying constructor
        /// overwrites it, while MinimalTemperature starts at 0.
        /// </summary>
        public double MaximalTemperature { get; set; } = 30;
    }
}
