/*
 * Converts a percentage-offset temperature control into a transfer object of group address strings
 * and plain numbers. The copying constructor reads the offset write, actual temperature and
 * setpoint feedback datapoints without null checks, so a device lacking any of them makes
 * construction throw. The mode, offset feedback and heating and cooling feedbacks are optional and
 * become null. It also copies the offset factor, the per-mode setpoints, the default-setpoint
 * flag, the limits and the current value.
 */
using TaldaLor.API.Model.DatapointTypes;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.Temperature;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
    public class PercentageOffsetTempControlDTO : TemperatureControlDTO
    {
        /// <summary>
        /// The value of 30 applies only to fresh objects, because the copying constructor replaces
        /// it.
        /// </summary>
        public double MaximalTemperature { get; set; } = 30;

        public PercentageOffsetTempControlDTO() : base()
        {
            TemperatureControlType = ETemperatureControlType.PERCENTAGEOFFSET;
            Value = new TemperatureControlValue();
        }

        public PercentageOffsetTempControlDTO(PercentageOffsetTempControl temperatureControl) : base(temperatureControl)
        {
            // Set after the base constructor, so this kind tag takes precedence over anything the
            // base assigns.
            TemperatureControlType = ETemperatureControlType.PERCENTAGEOFFSET;
            SetpointOffsetWriteAddress = temperatureControl.OffsetWrite.GroupAddress;
            SetpointOffsetFeedbackAddress = temperatureControl.OffsetFeedback?.GroupAddress;

            ActualTemperatureFeedbackAddress = temperatureControl.ActualTemperatureFeedback.GroupAddress;

            SetpointTemperatureFeedbackAddress = temperatureControl.SetpointTemperatureFeedback.GroupAddress;

            HvacModeWriteAddress = temperatureControl.ModeWrite?.GroupAddress;
            HvacModeFeedbackAddress = temperatureControl.ModeFeedback?.GroupAddress;

            // Heating and cooling have separate feedback addresses here rather than one
            // heating/cooling pair, and either may be null.
            CoolingFeedbackAddress = temperatureControl.CoolingFeedback?.GroupAddress;
            HeatingFeedbackAddress = temperatureControl.HeatingFeedback?.GroupAddress;

            OffsetFactor = temperatureControl.OffsetFactor;

            SetpointComfort = temperatureControl.SetpointComfort;
            SetpointStandby = temperatureControl.SetpointStandby;
            SetpointEconomy = temperatureControl.SetpointEconomy;
            SetpointProtection = temperatureControl.SetpointProtection;
            IsDefaultSetpointEnabled = temperatureControl.IsDefaultSetpointEnabled;

            MinimalTemperature = temperatureControl.MinimalTemperature;
            MaximalTemperature = temperatureControl.MaximalTemperature;
            Value = temperatureControl.Value;
        }

        public string SetpointOffsetWriteAddress { get; set; }
        public string SetpointOffsetFeedbackAddress { get; set; }

        public double OffsetFactor { get; set; }

        public double SetpointComfort { get; set; }
        public double SetpointStandby { get; set; }
        public double SetpointEconomy { get; set; }
        public double SetpointProtection { get; set; }
        public bool IsDefaultSetpointEnabled { get; set; }
        /// <summary>
        /// Has no initializer, so a fresh object's range runs from 0 to the default of 30.
        /// </summary>
        public double MinimalTemperature { get; set; }
    }
}
