/*
 * Pressure sensor whose feedback datapoint type is chosen by PressureType when it is built from a
 * DTO. HandleTelegram ignores telegrams for other group addresses and lets the datapoint decode
 * the payload. It then reads the pressure from whichever of the two datapoint types the datapoint
 * actually holds, and notifies only when the value changed.
 */
using System.Linq;
using TaldaLor.API.Model;
using TaldaLor.API.Model.DatapointTypes;
using TaldaLor.Interface.Util;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices
{
    /// <summary>Pressure sensor: relative pressure DPT 9.006 or absolute pressure DPT 14.058 (Pa).</summary>
    public class KnxPressureSensor : KnxSensor, IPressureSensor
    {
        public KnxPressureSensor(string name, EPressureSensorType pressureType, DeviceDatapoint feedbackDatapoint, ITelegramsSender telegramsSender)
            : base(EDeviceType.PressureSensor, name, feedbackDatapoint, telegramsSender)
        {
            Value = new PressureSensorValue();
            PressureType = pressureType;
        }

        public KnxPressureSensor(PressureSensorDTO dto, ITelegramsSender telegramsSender) : base(dto, telegramsSender)
        {
            Value = new PressureSensorValue();
            PressureType = dto.PressureType;
            // EPressureSensorType.Pressure selects DPTValuePres, and every other value selects
            // DPTValuePressure.
            DatapointType type = PressureType == EPressureSensorType.Pressure ? new DPTValuePres() : new DPTValuePressure();
            Datapoints.Add(new DeviceDatapoint(dto.FeedbackAddress, type, true, true, EDatapointRole.ViewFeedback));
        }

        public PressureSensorValue Value { get; }

        /// <summary>
        /// Setting this after construction does not replace the datapoint type already created;
        /// HandleTelegram decides by the datapoint's runtime type, not by this property.
        /// </summary>
        public EPressureSensorType PressureType { get; set; }

        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Sensors;

        public override void HandleTelegram(BelriniaTelegram telegram)
        {
            if (!telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(FeedbackDatapoint.GroupAddress)))
                return;
            FeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
            // Any type other than DPTValuePressure is cast to DPTValuePres, so a feedback
            // datapoint of some third type makes the cast throw.
            var pressure = FeedbackDatapoint.DatapointType is DPTValuePressure absolute
                ? absolute.GetValue()
                : ((DPTValuePres)FeedbackDatapoint.DatapointType).GetValue();
            // Exact double comparison, so any change in the decoded value fires a notification.
            if (pressure != Value.Pressure)
            {
                Value.Pressure = pressure;
                OnValueChanged(nameof(Value));
            }
        }
    }
}
