/*
 * Time-of-day sensor that copies day, hour, minute and second from each telegram on its feedback
 * address into Value and notifies every time. TimeFormat is only stored with the device for
 * display; the decoding ignores it.
 */
using System;
using System.Linq;
using TaldaLor.API.Model.DatapointTypes;
using TaldaLor.Interface.Util;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices
{
    /// <summary>Time sensor (DPT 10.001 time of day) shown in 12- or 24-hour format.</summary>
    public class KnxTimeSensor : KnxSensor
    {
        public KnxTimeSensor(string name, ETimeFormat timeFormat, DeviceDatapoint feedbackDatapoint, ITelegramsSender telegramsSender)
            : base(EDeviceType.TimeSensor, name, feedbackDatapoint, telegramsSender)
        {
            Value = new TimeSensorValue();
            TimeFormat = timeFormat;
        }

        public KnxTimeSensor(TimeSensorDTO dto, ITelegramsSender telegramsSender) : base(dto, telegramsSender)
        {
            Value = new TimeSensorValue();
            TimeFormat = dto.TimeFormat;
            Datapoints.Add(new DeviceDatapoint(dto.FeedbackAddress, new DPTTimeOfDay(), true, true, EDatapointRole.ViewFeedback));
        }

        public TimeSensorValue Value { get; }

        /// <summary>
        /// Stored only; HandleTelegram does not read it.
        /// </summary>
        public ETimeFormat TimeFormat { get; set; }

        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Sensors;

        public override void HandleTelegram(BelriniaTelegram telegram)
        {
            if (!telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(FeedbackDatapoint.GroupAddress)))
                return;
            FeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
            // Day 7 becomes 7 % 7 = 0, which is DayOfWeek.Sunday; days 1 to 6 map directly to
            // DayOfWeek.Monday through Saturday.
            var time = ((DPTTimeOfDay)FeedbackDatapoint.DatapointType).GetValue();
            // KNX counts Monday as 1 and Sunday as 7; 0 means no day.
            Value.DayOfWeek = time.Day == 0 ? null : (DayOfWeek)(time.Day % 7);
            Value.Hour = time.Hour;
            Value.Minute = time.Minute;
            Value.Second = time.Second;
            // Unlike the other sensors there is no equality check: every matching telegram
            // notifies, even with the same time.
            OnValueChanged(nameof(Value));
        }
    }
}
