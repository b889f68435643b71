/*
 * Blind that only moves fully up or down. It has one write datapoint and one feedback datapoint,
 * found by role, with a positional fallback. HandleTelegram takes the down state from the feedback
 * telegram's payload and notifies on change. Execute sends only Up or Down to the write address
 * and refuses every other action.
 */
using System.Linq;
using Newtonsoft.Json;
using TaldaLor.API.Model.DatapointTypes;
using TaldaLor.Interface.Util;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices
{
    /// <summary>A blind that only moves fully up or down (DPT 1.008; 1 = down).</summary>
    public class KnxUpDownBlind : KnxDevice
    {
        public KnxUpDownBlind(string name, DeviceDatapoint writeDatapoint, DeviceDatapoint feedbackDatapoint, ITelegramsSender telegramsSender)
            : base(EDeviceType.UpDownBlind, name, telegramsSender)
        {
            Value = new UpDownBlindValue();
            // Order matters: the role lookups fall back to first-is-write and last-is-feedback
            // when these datapoints carry no matching role.
            Datapoints.Add(writeDatapoint);
            Datapoints.Add(feedbackDatapoint);
        }

        public KnxUpDownBlind(UpDownBlindDTO dto, ITelegramsSender telegramsSender) : base(dto, telegramsSender)
        {
            Value = new UpDownBlindValue();
            Datapoints.Add(new DeviceDatapoint(dto.WriteAddress, new DPTUpDown(), false, false, EDatapointRole.UpDownWrite));
            Datapoints.Add(new DeviceDatapoint(dto.FeedbackAddress, new DPTUpDown(), true, true, EDatapointRole.UpDownFeedback));
        }

        [JsonIgnore]
        public DeviceDatapoint WriteDatapoint => Datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.UpDownWrite) ?? Datapoints.First();

        [JsonIgnore]
        public DeviceDatapoint FeedbackDatapoint => Datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.UpDownFeedback) ?? Datapoints.Last();

        public UpDownBlindValue Value { get; }

        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Shades;

        public override void HandleTelegram(BelriniaTelegram telegram)
        {
            if (FeedbackDatapoint == null || !telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(FeedbackDatapoint.GroupAddress)))
                return;
            FeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
            // Read from the raw payload rather than the decoded datapoint. A payload ending in
            // 0x01 means down, 0x00 means up; the payload must hold at least one byte.
            var isDown = (telegram.Payload[telegram.Payload.Length - 1] & 0x01) == 1;
            if (isDown != Value.IsDown)
            {
                Value.IsDown = isDown;
                OnValueChanged(nameof(Value));
            }
        }

        public override bool Execute(SmartHomeCommandModel command)
        {
            switch (command.Action)
            {
                case EAction.Up:
                case EAction.Down:
                    // The action's name text, "Up" or "Down", is the value sent; the datapoint
                    // type ID tells the sender how to encode it.
                    return telegramsSender.SendCommand(WriteDatapoint.GroupAddress, command.Action.ToString(), WriteDatapoint.DatapointType.ID, KnxCommandType.Write);
                default:
                    // Every other action is refused without sending.
                    return false;
            }
        }
    }
}
