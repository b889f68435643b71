/*
 * Read-only text device that shows the string last received on its feedback address and notifies
 * when the text changes. It is grouped under Others, and since it derives from KnxSensor it
 * refuses every command.
 */
using System.Linq;
using TaldaLor.API.Model.DatapointTypes;
using TaldaLor.Interface.Util;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices
{
    /// <summary>Text display of a 14-character string datapoint (DPT 16.001).</summary>
    public class KnxText : KnxSensor
    {
        public KnxText(string name, DeviceDatapoint textFeedbackDatapoint, ITelegramsSender telegramsSender)
            : base(EDeviceType.Text, name, textFeedbackDatapoint, telegramsSender)
        {
            Value = new TextValue();
        }

        public KnxText(TextDTO dto, ITelegramsSender telegramsSender) : base(dto, telegramsSender)
        {
            Value = new TextValue();
            // DPTString8859 decodes the payload as text.
            Datapoints.Add(new DeviceDatapoint(dto.TextFeedbackAddress, new DPTString8859(), true, true, EDatapointRole.TextFeedback));
        }

        public TextValue Value { get; }

        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Others;

        public override void HandleTelegram(BelriniaTelegram telegram)
        {
            if (!telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(FeedbackDatapoint.GroupAddress)))
                return;
            FeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
            var text = ((DPTString8859)FeedbackDatapoint.DatapointType).GetValue();
            // String != compares contents, so the same text sent again raises no event.
            if (text != Value.Text)
            {
                Value.Text = text;
                OnValueChanged(nameof(Value));
            }
        }
    }
}
