/*
 * Keeps a local HumiditySensorValue in step with humidity readings pushed by a plugin and, if a
 * feedback group address was supplied, writes each reading to that KNX address via the telegram
 * sender. The constructor adds the optional Feedback datapoint, FeedbackDatapoint resolves and
 * caches it on first use, and HandleValueChanged raises OnValueChanged only on a real change
 * before sending. HandleTelegram accepts telegrams but does nothing with them.
 */
using Newtonsoft.Json.Linq;
using TaldaLor.API.Model;
using TaldaLor.API.Model.DatapointTypes;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices
{
    public class PluginHumiditySensor : PluginDevice, IHumiditySensor, IKNXTelegramHandle
    {
        private ITelegramsSender telegramsSender;
        public PluginHumiditySensor(Guid deviceId, string name, int iconId, string feedbackGroupAddress,
           IPluginCommunication pluginCommunication, ITelegramsSender telegramsSender) : base(pluginCommunication, telegramsSender)
        {
            Id = deviceId;
            Name = name;
            DeviceType = EDeviceType.HumiditySensor;
            this.telegramsSender = telegramsSender;

            IconId = iconId;
            Datapoints = new List<DeviceDatapoint>();

            // Without an address no datapoint is created, which later makes HandleValueChanged
            // skip the send.
            if (!string.IsNullOrEmpty(feedbackGroupAddress))
            {
                Datapoints.Add(new DeviceDatapoint(feedbackGroupAddress, new DPTValueHumidity(), true, true,
                    EDatapointRole.Feedback));
            }

            Value = new HumiditySensorValue();
        }

        public HumiditySensorValue Value { get; }

        private DeviceDatapoint feedbackDatapoint;

        /// <summary>
        /// Cached only after a non-null match; a later swap of Datapoints keeps the old cached
        /// entry, and duplicate Feedback roles make SingleOrDefault throw.
        /// </summary>
        public DeviceDatapoint FeedbackDatapoint => feedbackDatapoint ?? (feedbackDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.Feedback));
        public List<DeviceDatapoint> Datapoints { get; set; }

        public void HandleTelegram(BelriniaTelegram telegram)
        {
        }

        public override void HandleValueChanged(JToken deviceValue)
        {
            var deviceStateFromRemote = deviceValue.ToObject<HumiditySensorValue>();
            // Comparing first avoids change notifications when the plugin repeats the same
            // reading.
            if (Value.Humidity != deviceStateFromRemote.Humidity)
            {
                Value.Humidity = deviceStateFromRemote.Humidity;
                OnValueChanged(nameof(Value));
            }

            if (FeedbackDatapoint == null)
            {
                return;
            }

            // Sent regardless of whether the value changed; InvariantCulture formats e.g. 45.5 as
            // "45.5", never "45,5".
            telegramsSender.SendCommand(FeedbackDatapoint.GroupAddress,
                deviceStateFromRemote.Humidity.ToString(CultureInfo.InvariantCulture), FeedbackDatapoint.DatapointType.ID,
                KnxCommandType.write);

        }

        public override EDeviceGroupType DeviceGroupType =>
            EDeviceGroupType.Sensors;
    }
}
