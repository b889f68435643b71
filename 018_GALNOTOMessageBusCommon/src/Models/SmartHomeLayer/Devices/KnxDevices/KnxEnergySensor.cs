/*
 * Models a KNX sensor that reports one current, power or energy reading in one of six units,
 * turning incoming bus telegrams into a numeric figure. The unit chosen at construction decides
 * both which datapoint type the DTO constructor attaches as feedback and which type
 * ConvertDPTToValue accepts, so the two must agree for a reading to come through. IsEnergySensor
 * classifies project functions, and HandleTelegram decodes matching telegrams into the shared
 * EnergySensorValue, raising a change notification only when the figure differs.
 */
using System;
using System.Linq;
using TaldaLor.API.Model;
using TaldaLor.API.Model.Datapoint;
using TaldaLor.API.Model.DatapointTypes;
using TaldaLor.Common.GroupAddress;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices
{
    public class KnxEnergySensor : KnxSensor, IEnergySensor
    {
        /// <summary>
        /// Each public constructor creates this single instance, which Value exposes;
        /// HandleTelegram updates its Figure in place rather than replacing it.
        /// </summary>
        private readonly EnergySensorValue value;

        #region Constructor

        private KnxEnergySensor()
        {

        }

        public KnxEnergySensor(ITelegramsSender telegramsSender) : base(telegramsSender)
        {
            value = new EnergySensorValue();
        }

        public KnxEnergySensor(string name, EEnergyUnit unit, DeviceDatapoint feedbackDatapoint, ITelegramsSender telegramsSender)
            : base(EDeviceType.EnergySensor, name, feedbackDatapoint, telegramsSender)
        {
            value = new EnergySensorValue();
            Unit = unit;
        }

        public KnxEnergySensor(EnergySensorDTO viewSingleDTO, ITelegramsSender telegramsSender)
            : base(viewSingleDTO, telegramsSender)
        {
            value = new EnergySensorValue();
            Unit = viewSingleDTO.Unit;
            // Only these six units get a feedback datapoint, so any other Unit value leaves this
            // constructor without adding one. Each datapoint is built from the DTO's feedback
            // address with the Feedback role.
            switch (viewSingleDTO.Unit)
            {
                case EEnergyUnit.mA7x:
                    Datapoints.Add(new DeviceDatapoint(viewSingleDTO.FeedbackAddress, new DPTUElCurrentmA(), true, true, EDatapointRole.Feedback));
                    break;
                case EEnergyUnit.Ampere:
                    Datapoints.Add(new DeviceDatapoint(viewSingleDTO.FeedbackAddress, new DPTValueCurr(), true, true, EDatapointRole.Feedback));
                    break;
                case EEnergyUnit.Power:
                    Datapoints.Add(new DeviceDatapoint(viewSingleDTO.FeedbackAddress, new DPTPower(), true, true, EDatapointRole.Feedback));
                    break;
                case EEnergyUnit.KW:
                    Datapoints.Add(new DeviceDatapoint(viewSingleDTO.FeedbackAddress, new DPTValuePower(), true, true, EDatapointRole.Feedback));
                    break;
                case EEnergyUnit.KWh:
                    Datapoints.Add(new DeviceDatapoint(viewSingleDTO.FeedbackAddress, new DPTActiveEnergykWh(), true, true, EDatapointRole.Feedback));
                    break;
                case EEnergyUnit.Energy:
                    Datapoints.Add(new DeviceDatapoint(viewSingleDTO.FeedbackAddress, new DPTActiveEnergy(), true, true, EDatapointRole.Feedback));
                    break;
            }
        }
        #endregion

        #region Public Properties

        public EEnergyUnit Unit { get; set; }

        public EnergySensorValue Value { get { return value; } }

        /// <summary>
        /// True when any datapoint has a supported energy type, is transmitted but not writable,
        /// and has exactly one group address; a datapoint bound to two addresses does not qualify.
        /// </summary>
        public static bool IsEnergySensor(EpdFunction function)
            => function.Datapoints.Any(dp => DatapointTypeHelper.IsEnergySensorSupported(dp.DatapointType.ID) && dp.TransmitFlag && !dp.WriteFlag  && dp.GroupAddresses.Count > 0 && dp.GroupAddresses.Count == 1);

        #endregion

        #region Public Methods

        public override void HandleTelegram(BelriniaTelegram telegram)
        {
            double convertedValue;
            // Telegrams for other group addresses are ignored, and the comparison is byte by byte
            // against the feedback address in its encoded form.
            if (telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(FeedbackDatapoint.GroupAddress)))
            {
                // The payload must be decoded into the datapoint type before ConvertDPTToValue
                // reads it, or the previous reading would be returned.
                FeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                convertedValue = ConvertDPTToValue(FeedbackDatapoint.DatapointType);
                // A NaN result never equals the stored figure, so it is stored and notified again
                // on every matching telegram.
                if (convertedValue != Value.Figure)
                {
                    value.Figure = convertedValue;
                    OnValueChanged(nameof(value));
                }
            }

        }

        /// <summary>
        /// Returns the decoded reading only when the datapoint type matches Unit, e.g. Unit KW with
        /// a DPTValuePower. A null type, or a mismatch such as Unit KW with DPTPower, yields NaN.
        /// </summary>
        private double ConvertDPTToValue(DatapointType dataPointType)
        {
            if (dataPointType is null)
                return double.NaN;
            if (Unit == EEnergyUnit.mA7x)
            {
                if (dataPointType is DPTUElCurrentmA mA)
                    return mA.GetValue();
            }
            if (Unit == EEnergyUnit.Ampere)
            {
                if (dataPointType is DPTValueCurr curr)
                    return curr.GetValue();
            }
            if (Unit == EEnergyUnit.Power)
            {
                if (dataPointType is DPTPower power)
                    return power.GetValue();
            }
            if (Unit == EEnergyUnit.KW)
            {
                if (dataPointType is DPTValuePower kPower)
                    return kPower.GetValue();
            }
            if (Unit == EEnergyUnit.KWh)
            {
                if (dataPointType is DPTActiveEnergykWh kwh)
                    return kwh.GetValue();
            }
            if (Unit == EEnergyUnit.Energy)
            {
                if (dataPointType is DPTActiveEnergy energy)
                    return energy.GetValue();
            }
            return double.NaN;
        }

        #endregion

        #region Public Override Properties
        public override EDeviceGroupType DeviceGroupType { get { return EDeviceGroupType.Sensors; } }
        #endregion
    }
}
