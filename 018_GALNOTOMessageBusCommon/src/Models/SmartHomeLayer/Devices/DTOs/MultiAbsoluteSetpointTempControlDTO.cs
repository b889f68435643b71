/*
 * Turns a multi-absolute-setpoint temperature control device into a transfer object of plain
 * strings and numbers. The copying constructor keeps only the group address string of each
 * datapoint it reads. Those datapoints are the write and feedback pairs for each listed mode and
 * for heating/cooling switching, and optional ones become null when the device lacks them. It also
 * picks an HVAC decoding from the mode feedback's datapoint type, then copies the fixed setpoints,
 * limits and current value. The parameterless constructor builds an empty object with a fresh
 * value and the multi-absolute type tag.
 */
using TaldaLor.API.Model.DatapointTypes;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.Temperature;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
    public class MultiAbsoluteSetpointTempControlDTO : TemperatureControlDTO
    {
        /// <summary>
        /// The default of 30 applies only to objects from the parameterless constructor, because
        /// the copying constructor overwrites it with the device's maximum.
        /// </summary>
        public double MaximalTemperature { get; set; } = 30;

        public MultiAbsoluteSetpointTempControlDTO():base()
        {
            // Marks the concrete control kind, and the fresh Value means Value is not null before
            // any device data exists.
            TemperatureControlType = ETemperatureControlType.MULTIABSOLUTE;
            Value = new TemperatureControlValue();
        }

        public MultiAbsoluteSetpointTempControlDTO(MultiAbsoluteSetpointTempControl temperatureControl) : base(temperatureControl)
        {
            // Assigned after the base constructor has run, so this tag takes precedence over
            // anything the base sets from the device.
            TemperatureControlType = ETemperatureControlType.MULTIABSOLUTE;

            //FeedbacksStatic
            SetpointTemperatureFeedbackAddress = temperatureControl.SetpointTemperatureFeedback?.GroupAddress;
            // Unlike its neighbours this line has no null-conditional, so the device must carry an
            // actual temperature feedback datapoint or the constructor throws a
            // NullReferenceException.
            ActualTemperatureFeedbackAddress = temperatureControl.ActualTemperatureFeedback.GroupAddress;
            HvacModeWriteAddress = temperatureControl.ModeWrite?.GroupAddress;
            HvacModeFeedbackAddress = temperatureControl.ModeFeedback?.GroupAddress;

            // Chooses how mode values are decoded from the feedback datapoint's type, either the
            // standard HVAC mode type or DPTHVACModeMDTCustom. With no mode feedback, or a type
            // that is neither, HvacDecoding keeps default(EHvacDecoding), the enum's zero value.
            if (temperatureControl.ModeFeedback?.DatapointType is DPTHVACMode)
            {
                HvacDecoding = EHvacDecoding.DPTHVACMode;
            }
            else if (temperatureControl.ModeFeedback?.DatapointType is DPTHVACModeMDTCustom)
            {
                HvacDecoding = EHvacDecoding.DPTofMDT;
            }

            //FeedbacksAbsolut
            ComfortSetpointHeatingWriteAddress = temperatureControl.ComfortSetpointHeatingWrite?.GroupAddress;
            // Each mode has a write address and a feedback address that may be null independently,
            // so a mode can be writable without feedback or read back without being writable.
            ComfortSetpointHeatingFeedbackAddress = temperatureControl.ComfortSetpointHeatingFeedback?.GroupAddress;

            ComfortSetpointCoolingWriteAddress = temperatureControl.ComfortSetpointCoolingWrite?.GroupAddress;
            ComfortSetpointCoolingFeedbackAddress = temperatureControl.ComfortSetpointCoolingFeedback?.GroupAddress;

            StandbySetpointHeatingWriteAddress = temperatureControl.StandbySetpointHeatingWrite?.GroupAddress;
            StandbySetpointHeatingFeedbackAddress = temperatureControl.StandbySetpointHeatingFeedback?.GroupAddress;

            StandbySetpointCoolingWriteAddress = temperatureControl.StandbySetpointCoolingWrite?.GroupAddress;
            StandbySetpointCoolingFeedbackAddress = temperatureControl.StandbySetpointCoolingFeedback?.GroupAddress;

            NightSetpointHeatingWriteAddress = temperatureControl.NightSetpointHeatingWrite?.GroupAddress;
            NightSetpointHeatingFeedbackAddress = temperatureControl.NightSetpointHeatingFeedback?.GroupAddress;

            NightSetpointCoolingWriteAddress = temperatureControl.NightSetpointCoolingWrite?.GroupAddress;
            NightSetpointCoolingFeedbackAddress = temperatureControl.NightSetpointCoolingFeedback?.GroupAddress;

            // Frost protection exists only as a heating setpoint and heat protection only as a
            // cooling setpoint, so each has one pair instead of two.
            FrostProtectionSetpointHeatingWriteAddress = temperatureControl.FrostProtectionSetpointHeatingWrite?.GroupAddress;
            FrostProtectionSetpointHeatingFeedbackAddress = temperatureControl.FrostProtectionSetpointHeatingFeedback?.GroupAddress;

            HeatProtectionSetpointCoolingWriteAddress = temperatureControl.HeatProtectionSetpointCoolingWrite?.GroupAddress;
            HeatProtectionSetpointCoolingFeedbackAddress = temperatureControl.HeatProtectionSetpointCoolingFeedback?.GroupAddress;

            //HeatCool-Writes
            HeatingCoolingWriteAddress = temperatureControl.HeatingCoolingWrite?.GroupAddress;
            HeatingCoolingFeedbackAddress = temperatureControl.HeatingCoolingFeedback?.GroupAddress;

            //Single Setpoints
            SetpointComfortHeating = temperatureControl.SetpointComfortHeating;
            // These are the setpoint numbers themselves, copied as doubles, whereas the addresses
            // above only locate datapoints.
            SetpointComfortCooling = temperatureControl.SetpointComfortCooling;
            SetpointStandbyHeating = temperatureControl.SetpointStandbyHeating;
            SetpointStandbyCooling = temperatureControl.SetpointStandbyCooling;
            SetpointNightHeating = temperatureControl.SetpointNightHeating;
            SetpointNightCooling = temperatureControl.SetpointNightCooling;
            SetpointFrostProtection = temperatureControl.SetpointFrostProtection;
            SetpointHeatProtection = temperatureControl.SetpointHeatProtection;

            //Others
            DeviceFunction = temperatureControl.DeviceFunction;
            // The DTO property is nullable, so it can carry the absence of an identifier value.
            HeatingCoolingIdentifictor = temperatureControl.HeatingCoolingIdentifictor;

            MinimalTemperature = temperatureControl.MinimalTemperature;
            MaximalTemperature = temperatureControl.MaximalTemperature;
            Value = temperatureControl.Value;
        }

        public string ComfortSetpointHeatingWriteAddress { get; set; }
        public string ComfortSetpointHeatingFeedbackAddress { get; set; }

        public string ComfortSetpointCoolingWriteAddress { get; set; }
        public string ComfortSetpointCoolingFeedbackAddress { get; set; }

        public string StandbySetpointHeatingWriteAddress { get; set; }
        public string StandbySetpointHeatingFeedbackAddress { get; set; }

        public string StandbySetpointCoolingWriteAddress { get; set; }
        public string StandbySetpointCoolingFeedbackAddress { get; set; }

        public string NightSetpointHeatingWriteAddress { get; set; }
        public string NightSetpointHeatingFeedbackAddress { get; set; }

        public string NightSetpointCoolingWriteAddress { get; set; }
        public string NightSetpointCoolingFeedbackAddress { get; set; }

        public string FrostProtectionSetpointHeatingWriteAddress { get; set; }
        public string FrostProtectionSetpointHeatingFeedbackAddress { get; set; }

        public string HeatProtectionSetpointCoolingWriteAddress { get; set; }
        public string HeatProtectionSetpointCoolingFeedbackAddress { get; set; }

        public string HeatingCoolingWriteAddress { get; set; }
        public string HeatingCoolingFeedbackAddress { get; set; }

        /// <summary>
        /// Set only by the type check in the copying constructor, otherwise it remains at the
        /// enum's zero value.
        /// </summary>
        public EHvacDecoding HvacDecoding { get; set; }
        public DPTHeatCoolValues? HeatingCoolingIdentifictor { get; set; }
        public EDeviceFunction DeviceFunction { get; set; }
        public double SetpointComfortHeating { get; set; }
        public double SetpointComfortCooling { get; set; }
        public double SetpointStandbyHeating { get; set; }
        public double SetpointStandbyCooling { get; set; }
        public double SetpointNightHeating { get; set; }
        public double SetpointNightCooling { get; set; }
        public double SetpointFrostProtection { get; set; }
        public double SetpointHeatProtection { get; set; }

        /// <summary>
        /// Has no initializer, so an object from the parameterless constructor has a range of 0 to
        /// 30.
        /// </summary>
        public double MinimalTemperature { get; set; }
    }
}
