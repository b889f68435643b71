/*
 * Percentage sensor that watches one feedback group address, decodes the scaling value, rounds it
 * to a whole percent and raises a change notification only when the rounded value differs from the
 * stored one. The DTO constructor builds its own DPTScaling feedback datapoint. The other
 * constructor takes a caller's datapoint, which must hold a DPTScaling for the cast in
 * HandleTelegram to succeed.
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
    /// <summary>Percentage sensor (DPT 5.001).</summary>
    public class KnxPercentageSensor : KnxSensor, IPercentageSensor
    {
        public KnxPercentageSensor(string name, DeviceDatapoint feedbackDatapoint, ITelegramsSender telegramsSender)
            : base(EDeviceType.PercentageSensor, name, feedbackDatapoint, telegramsSender)
        {
            Value = new PercentageSensorValue();
        }

        public KnxPercentageSensor(ViewSingleDTO dto, ITelegramsSender telegramsSender) : base(dto, telegramsSender)
        {
            Value = new PercentageSensorValue();
            // FeedbackDatapoint reads the first entry of Datapoints, so this datapoint serves as
            // feedback only if nothing was added before it.
            Datapoints.Add(new DeviceDatapoint(dto.FeedbackAddress, new DPTScaling(), true, true, EDatapointRole.ViewFeedback));
        }

        public PercentageSensorValue Value { get; }

        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Sensors;

        public override void HandleTelegram(BelriniaTelegram telegram)
        {
            if (!telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(FeedbackDatapoint.GroupAddress)))
                return;
            FeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
            // Math.Round uses banker's rounding by default: 42.7 gives 43, 42.5 gives 42 and 43.5
            // gives 44.
            var percentage = (int)System.Math.Round(((DPTScaling)FeedbackDatapoint.DatapointType).GetValue());
            // Changes within the same whole percent, such as 42.2 to 42.4, raise no event.
            if (percentage != Value.Percentage)
            {
                Value.Percentage = percentage;
                OnValueChanged(nameof(Value));
            }
        }
    }
}
