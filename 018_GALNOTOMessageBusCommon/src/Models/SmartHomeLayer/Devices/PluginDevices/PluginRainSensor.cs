/*
 * Models a rain sensor whose readings come from a plugin and are mirrored onto a KNX group
 * address. The constructor records identity, type and icon, creates an empty value and adds a
 * DPTRainAmount feedback datapoint only when an address is supplied. HandleValueChanged
 * deserializes each JSON update and copies the rain amount into Value. It notifies listeners only
 * on a difference, then writes the stored amount to the feedback address.
 */
using TaldaLor.API.Model.DatapointTypes;
using Newtonsoft.Json.Linq;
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
    public class PluginRainSensor : PluginDevice, IRainSensor, IKNXTelegramHandle
    {
        private ITelegramsSender telegramsSender;
        private DeviceDatapoint feedbackDatapoint;
        /// <summary>
        /// iconId may be null and is stored in IconId as given.
        /// </summary>
        public PluginRainSensor(Guid deviceId, string name, int? iconId, string feedbackGroupAddress, IPluginCommunication pluginCommunication, ITelegramsSender telegramsSender) : base(pluginCommunication, telegramsSender)
        {
            Id = deviceId;
            DeviceType = EDeviceType.RainSensor;
            IconId = iconId;
            Name = name;
            Datapoints = new();
            Value = new();
            this.telegramsSender = telegramsSender;
            if (!string.IsNullOrEmpty(feedbackGroupAddress))
            {
                Datapoints.Add(new DeviceDatapoint(feedbackGroupAddress, new DPTRainAmount(), false, false, EDatapointRole.Feedback));
            }
        }

        public RainSensorValue Value { get; }

        /// <summary>
        /// The feedback datapoint is cached after the first successful lookup, while a null result
        /// is searched for again. SingleOrDefault throws if several feedback entries exist.
        /// </summary>
        public DeviceDatapoint FeedbackDatapoint { get => feedbackDatapoint ??= Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.Feedback); }

        public List<DeviceDatapoint> Datapoints { get; set; }

        public void HandleTelegram(BelriniaTelegram telegram)
        {

        }

        public override void HandleValueChanged(JToken deviceValue)
        {
            RainSensorValue newValue = deviceValue.ToObject<RainSensorValue>();
            // Equal amounts skip both the update and the notification. An update repeating 2.5
            // after 2.5 raises nothing.
            if (newValue.RainAmount != Value.RainAmount)
            {
                Value.RainAmount = newValue.RainAmount;

                OnValueChanged(nameof(Value));
            }

            // Value.RainAmount here already equals the incoming amount, because the block above
            // copied any difference. The write is sent on every call, formatted with the invariant
            // culture.
            if (FeedbackDatapoint != null) telegramsSender.SendCommand(FeedbackDatapoint.GroupAddress, Value.RainAmount.ToString(CultureInfo.InvariantCulture), FeedbackDatapoint.DatapointType.ID, KnxCommandType.Write);
        }

        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Sensors;
    }
}
