/*
 * Rain sensor that watches its feedback group address, decodes the rain amount and raises a change
 * notification only when the amount differs from the last stored one. The DTO constructor builds
 * the DPTRainAmount datapoint itself. The name constructor expects the caller's datapoint to hold
 * that type for the cast in HandleTelegram.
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
    /// <summary>Rain sensor (DPT 9.026 rain amount, l/m²).</summary>
    public class KnxRainSensor : KnxSensor, IRainSensor
    {
        public KnxRainSensor(string name, DeviceDatapoint feedbackDatapoint, ITelegramsSender telegramsSender)
            : base(EDeviceType.RainSensor, name, feedbackDatapoint, telegramsSender)
        {
            Value = new RainSensorValue();
        }

        public KnxRainSensor(ViewSingleDTO dto, ITelegramsSender telegramsSender) : base(dto, telegramsSender)
        {
            Value = new RainSensorValue();
            // Tagged RainFeedback, but FeedbackDatapoint picks the first datapoint regardless of
            // its role.
            Datapoints.Add(new DeviceDatapoint(dto.FeedbackAddress, new DPTRainAmount(), true, true, EDatapointRole.RainFeedback));
        }

        public RainSensorValue Value { get; }

        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Sensors;

        public override void HandleTelegram(BelriniaTelegram telegram)
        {
            if (!telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(FeedbackDatapoint.GroupAddress)))
                return;
            FeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
            var amount = ((DPTRainAmount)FeedbackDatapoint.DatapointType).GetValue();
            // Re-sent identical amounts raise nothing.
            if (amount != Value.RainAmount)
            {
                Value.RainAmount = amount;
                OnValueChanged(nameof(Value));
            }
        }
    }
}
