/*
 * Models a KNX noise sensor that only listens, through one feedback datapoint of the
 * sound-intensity type. HandleTelegram decodes telegrams sent to that datapoint's group address,
 * converts the reading to the configured unit, and raises a change notification when the stored
 * noise value moves. IsNoiseSensor lets callers decide from a parsed function whether this class
 * fits.
 */
using TaldaLor.API.Model.DatapointTypes;
using TaldaLor.Interface.Util;
using System;
using System.Linq;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices {
    public class KnxNoiseSensor : KnxSensor, INoiseSensor {
        /// <summary>
        /// The readonly reference is set once by the public constructors and then updated in place
        /// by HandleTelegram, so Value keeps returning the same object.
        /// </summary>
        private readonly NoiseSensorValue value;
        public ENoiseSensorUnit NoiseSensorUnit { get; set; }

        private KnxNoiseSensor() {
        }

        public KnxNoiseSensor(string name, ENoiseSensorUnit noiseSensorUnit, DeviceDatapoint feedbackDatapoint, ITelegramsSender telegramsSender) : base(EDeviceType.NoiseSensor, name, feedbackDatapoint, telegramsSender) {
            value = new NoiseSensorValue();
            NoiseSensorUnit = noiseSensorUnit;
        }

        public KnxNoiseSensor(NoiseSensorDTO viewSingleDTO, ITelegramsSender telegramsSender) : base(viewSingleDTO, telegramsSender) {
            value = new NoiseSensorValue();
            NoiseSensorUnit = viewSingleDTO.NoiseSensorUnit;
            // Builds the feedback datapoint from the DTO's address as a sound-intensity datapoint
            // with both boolean flags false and the FEEDBACK role.
            Datapoints.Add(
                new DeviceDatapoint(viewSingleDTO.FeedbackAddress, new DPTValueSoundIntensity(), false, false, EDatapointRole.FEEDBACK));
        }

        /// <summary>
        /// Matches when at least one datapoint is sound intensity, has neither the transmit nor the
        /// write flag, and is bound to one or more group addresses; an empty datapoint list gives
        /// false.
        /// </summary>
        public static bool IsNoiseSensor(EpdFunction function) => function.Datapoints.Any(dp => {
            return dp.DatapointType.ID == DPTValueSoundIntensity.IDENTIFIER && !dp.TransmitFlag && !dp.WriteFlag && dp.GroupAddresses.Count > 0;
        });

        public NoiseSensorValue Value {
            get => value;
        }

        public override void HandleTelegram(BelriniaTelegram telegram) {
            double valueAsDouble;
            if (telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(FeedbackDatapoint.GroupAddress))) {
                FeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                // As DPTValueSoundIntensity is weakly defined in TaldaLor API, manually convert it to respective value
                valueAsDouble = ConvertSoundIntensity();
                if (valueAsDouble != Value.Noise) {
                    value.Noise = valueAsDouble;
                    OnValueChanged(nameof(Value));
                }
            }
        }

        /// <summary>
        /// In decibel mode the raw intensity is taken relative to 10^-12, so a reading of 10^-6
        /// gives 10 * log10(10^6) = 60, and a reading of 0 gives negative infinity; other units
        /// return the raw value unchanged.
        /// </summary>
        private double ConvertSoundIntensity() {
            var value = ((DPTValueSoundIntensity)FeedbackDatapoint.DatapointType).GetValue();
            switch (NoiseSensorUnit) {
                case ENoiseSensorUnit.NOISESENSORUNIT_DB:
                    var divisor = Math.Pow(10, -12);
                    return 10 * Math.Log10(value / divisor);
                default:
                    return (double)value;
            }
        }

        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Others;
    }
}
