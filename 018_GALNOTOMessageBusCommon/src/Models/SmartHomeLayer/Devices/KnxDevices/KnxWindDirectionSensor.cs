/*
 * Wind direction sensor that decodes an angle from its feedback address, converts it to its
 * compass string with ConvertAngleToStringRepresentation and notifies only when that string
 * changes. The DTO constructor builds a DPTAngle datapoint; the name constructor expects the
 * caller's datapoint to hold that type.
 */
using System.Linq;
using TaldaLor.API.Model.DatapointTypes;
using TaldaLor.Interface.Util;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices
{
    /// <summary>Wind direction sensor (DPT 5.003 angle) reporting the compass name.</summary>
    public class KnxWindDirectionSensor : KnxSensor, IWindDirectionSensor
    {
        public KnxWindDirectionSensor(string name, DeviceDatapoint feedbackDatapoint, ITelegramsSender telegramsSender)
            : base(EDeviceType.WindDirectionSensor, name, feedbackDatapoint, telegramsSender)
        {
            Value = new WindDirectionSensorValue();
        }

        public KnxWindDirectionSensor(ViewSingleDTO dto, ITelegramsSender telegramsSender) : base(dto, telegramsSender)
        {
            Value = new WindDirectionSensorValue();
            // Tagged ViewFeedback, not AngleFeedback; FeedbackDatapoint ignores the role and takes
            // the first datapoint.
            Datapoints.Add(new DeviceDatapoint(dto.FeedbackAddress, new DPTAngle(), true, true, EDatapointRole.ViewFeedback));
        }

        public WindDirectionSensorValue Value { get; }

        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Sensors;

        public override void HandleTelegram(BelriniaTelegram telegram)
        {
            if (!telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(FeedbackDatapoint.GroupAddress)))
                return;
            FeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
            // The angle is truncated to an int before conversion, so 270.8 is converted as 270.
            var direction = ConverterExtensions.ConvertAngleToStringRepresentation((int)((DPTAngle)FeedbackDatapoint.DatapointType).GetValue());
            // The stored string is compared, so angle changes that convert to the same string
            // raise no event.
            if (direction != Value.WindDirection)
            {
                Value.WindDirection = direction;
                OnValueChanged(nameof(Value));
            }
        }
    }
}
