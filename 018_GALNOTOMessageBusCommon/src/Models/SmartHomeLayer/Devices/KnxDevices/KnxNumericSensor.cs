/*
 * Models a read-only KNX numeric sensor whose value type is picked by NumericType. The DTO
 * constructor creates the feedback datapoint with the datapoint class that matches NumericType.
 * HandleTelegram decodes telegrams for that datapoint's group address, and ConvertDPTToValue casts
 * the datapoint back to the same class. The result is stored in Value, and a change notification
 * is raised only when it differs. IsNumericSensor screens parsed functions for a supported,
 * receive-only datapoint.
 */
using TaldaLor.API.Model;
using TaldaLor.API.Model.DatapointTypes;
using TaldaLor.Common.GroupAddress;
using System.Linq;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices {
    public class KnxNumericSensor : KnxSensor, INumericSensor {
        private readonly NumericSensorValue value;
        public string Unit { get; set; }
        /// <summary>
        /// Public and settable, but it must keep matching the class of the feedback datapoint,
        /// because ConvertDPTToValue casts by this value.
        /// </summary>
        public ENumericSensorType NumericType { get; set; }

        private KnxNumericSensor() {
        }

        public KnxNumericSensor(ITelegramsSender telegramsSender) : base(telegramsSender) {
            value = new NumericSensorValue();
        }

        public KnxNumericSensor(string name, string unit, ENumericSensorType groupRange, DeviceDatapoint feedbackDatapoint, ITelegramsSender telegramsSender) : base(EDeviceType.NumericSensor, name, feedbackDatapoint, telegramsSender) {
            value = new NumericSensorValue();
            Unit = unit;
            NumericType = groupRange;
        }

        /// <summary>
        /// Leaves Unit null and NumericType at its default, so the datapoint passed in must fit
        /// whatever class ConvertDPTToValue expects for that default.
        /// </summary>
        public KnxNumericSensor(string name, DeviceDatapoint feedbackDatapoint, ITelegramsSender telegramsSender) : base(EDeviceType.NumericSensor, name, feedbackDatapoint, telegramsSender) {
            value = new NumericSensorValue();
        }

        public KnxNumericSensor(NumericSensorDTO viewSingleDTO, ITelegramsSender telegramsSender) : base(viewSingleDTO, telegramsSender) {
            value = new NumericSensorValue();
            Unit = viewSingleDTO.Unit;
            NumericType = viewSingleDTO.NumericType;
            // NONE falls back to a millisecond time-period datapoint; a NumericType outside the
            // six handled values adds no feedback datapoint at all.
            if (NumericType == ENumericSensorType.NUMERICSENSORTYPE_NONE) {
                // default
                Datapoints.Add(
                    new DeviceDatapoint(viewSingleDTO.FeedbackAddress, new DPTTimePeriodMsec(), false, false, EDatapointRole.FEEDBACK));
            } else if (NumericType == ENumericSensorType.NUMERICSENSORTYPE_DELTA_TIME) {
                Datapoints.Add(
                   new DeviceDatapoint(viewSingleDTO.FeedbackAddress, new DPTDeltaTimeMsec(), false, false, EDatapointRole.FEEDBACK));
            } else if (NumericType == ENumericSensorType.NUMERICSENSORTYPE_TEMPERATURE_DELTA) {
                Datapoints.Add(
                    new DeviceDatapoint(viewSingleDTO.FeedbackAddress, new DPTValueTempd(), false, false, EDatapointRole.FEEDBACK));
            } else if (NumericType == ENumericSensorType.NUMERICSENSORTYPE_VALUE_4_UCOUNT) {
                Datapoints.Add(
                    new DeviceDatapoint(viewSingleDTO.FeedbackAddress, new DPTValue4Ucount(), false, false, EDatapointRole.FEEDBACK));
            } else if (NumericType == ENumericSensorType.NUMERICSENSORTYPE_VALUE_4_COUNT) {
                Datapoints.Add(
                    new DeviceDatapoint(viewSingleDTO.FeedbackAddress, new DPTValue4Count(), false, false, EDatapointRole.FEEDBACK));
            } else if (NumericType == ENumericSensorType.NUMERICSENSORTYPE_TEMPERATURE) {
                Datapoints.Add(
                    new DeviceDatapoint(viewSingleDTO.FeedbackAddress, new DPTValueAbsoluteTemperature(), false, false, EDatapointRole.FEEDBACK));
            }
        }

        /// <summary>
        /// True when any datapoint has a type ID accepted by
        /// DatapointTypeHelper.IsNumericSensorSupported, has neither the transmit nor the write
        /// flag, and has at least one group address.
        /// </summary>
        public static bool IsNumericSensor(EpdFunction function) => function.Datapoints.Any(dp => {
            return DatapointTypeHelper.IsNumericSensorSupported(dp.DatapointType.ID) && !dp.TransmitFlag && !dp.WriteFlag && dp.GroupAddresses.Count > 0;
        });

        public NumericSensorValue Value {
            get => value;
        }

        public override void HandleTelegram(BelriniaTelegram telegram) {
            double valueAsDouble;
            // Telegrams for any other group address are ignored; the stored address is converted
            // with GroupAddressUtil before the element-wise comparison.
            if (telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(FeedbackDatapoint.GroupAddress))) {
                FeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                valueAsDouble = ConvertDPTToValue(FeedbackDatapoint.DatapointType);
                // Uses exact double comparison, so listeners are notified only when the decoded
                // value differs from the stored Figure.
                if (valueAsDouble != Value.Figure) {
                    value.Figure = valueAsDouble;
                    OnValueChanged(nameof(Value));
                }
            }
        }

        /// <summary>
        /// Each branch casts to the class the DTO constructor creates for the same NumericType; for
        /// example, TEMPERATURE reads a DPTValueAbsoluteTemperature. If NumericType was changed
        /// after construction, the cast throws InvalidCastException.
        /// </summary>
        private double ConvertDPTToValue(DatapointType dataPointType) {
            if (NumericType == ENumericSensorType.NUMERICSENSORTYPE_NONE) {
                return ((DPTTimePeriodMsec)dataPointType).GetValue();
            } else if (NumericType == ENumericSensorType.NUMERICSENSORTYPE_DELTA_TIME) {
                return ((DPTDeltaTimeMsec)dataPointType).GetValue();
            } else if (NumericType == ENumericSensorType.NUMERICSENSORTYPE_TEMPERATURE_DELTA) {
                return ((DPTValueTempd)dataPointType).GetValue();
            } else if (NumericType == ENumericSensorType.NUMERICSENSORTYPE_VALUE_4_UCOUNT) {
                return ((DPTValue4Ucount)dataPointType).GetValue();
            } else if (NumericType == ENumericSensorType.NUMERICSENSORTYPE_VALUE_4_COUNT) {
                return ((DPTValue4Count)dataPointType).GetValue();
            } else if (NumericType == ENumericSensorType.NUMERICSENSORTYPE_TEMPERATURE) {
                return ((DPTValueAbsoluteTemperature)dataPointType).GetValue();
            }
            // Any NumericType without a branch yields -333, which HandleTelegram then treats like
            // any other reading.
            return -333;
        }

        /// <summary>
        /// Grouped under Others, like the noise sensor.
        /// </summary>
        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Others;
    }
}
