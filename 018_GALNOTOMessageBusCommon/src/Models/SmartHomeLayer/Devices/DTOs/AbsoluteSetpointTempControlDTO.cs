/*
 * Carries a temperature control that is written with an absolute setpoint, as group-address
 * strings and temperature limits. The parameterless constructor fixes only the type and a fresh
 * value. The copying one runs the base copy and then takes the addresses from the
 * AbsoluteSetpointTempControl. It has no offset, comfort setpoint or HVAC decoding.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.Temperature;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
    /// <summary>Transfer form of a temperature control written with an absolute setpoint.</summary>
    public class AbsoluteSetpointTempControlDTO : TemperatureControlDTO
    {
        public AbsoluteSetpointTempControlDTO()
        {
            TemperatureControlType = ETemperatureControlType.AbsoluteSetpoint;
            Value = new TemperatureControlValue();
        }

        public AbsoluteSetpointTempControlDTO(AbsoluteSetpointTempControl temperatureControl) : base(temperatureControl)
        {
            // Assigned after base(...) runs, so it overrides any type the base constructor set.
            TemperatureControlType = ETemperatureControlType.AbsoluteSetpoint;
            // The setpoint write datapoint is read without a null check, so a control lacking it
            // throws here. The feedback and mode addresses that follow stay null when their
            // datapoints are absent.
            TemperatureWriteAddress = temperatureControl.SetpointTemperatureWrite.GroupAddress;
            ActualTemperatureFeedbackAddress = temperatureControl.ActualTemperatureFeedback?.GroupAddress;
            SetpointTemperatureFeedbackAddress = temperatureControl.SetpointTemperatureFeedback?.GroupAddress;
            HvacModeWriteAddress = temperatureControl.ModeWrite?.GroupAddress;
            HvacModeFeedbackAddress = temperatureControl.ModeFeedback?.GroupAddress;
            CoolingFeedbackAddress = temperatureControl.CoolingFeedback?.GroupAddress;
            HeatingFeedbackAddress = temperatureControl.HeatingFeedback?.GroupAddress;
            MinimalTemperature = temperatureControl.MinimalTemperature;
            MaximalTemperature = temperatureControl.MaximalTemperature;
        }

        public string TemperatureWriteAddress { get; set; }

        public double MinimalTemperature { get; set; }

        /// <summary>
        /// 30 is only the default before copying; the copying constructor replaces it, and
        /// MinimalTemperature starts at 0.
        /// </summary>
        public double MaximalTemperature { get; set; } = 30;
    }
}
