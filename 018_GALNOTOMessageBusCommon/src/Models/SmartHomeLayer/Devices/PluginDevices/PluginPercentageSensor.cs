/*
 * Models a percentage sensor whose readings come from a plugin and are mirrored onto a KNX group
 * address. The constructor sets identity, type, name and an empty value, and adds a feedback
 * datapoint only when a group address is given. HandleValueChanged deserializes each JSON update
 * and raises a change notification only when the percentage differs. It then writes the reported
 * percentage to the feedback address through the telegram sender.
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
    public class PluginPercentageSensor : PluginDevice, IPercentageSensor, IKNXTelegramHandle
    {
        private ITelegramsSender telegramsSender;
        private DeviceDatapoint feedbackDatapoint;

        public PluginPercentageSensor(Guid deviceId, string name, int iconId, string feedbackGroupAddress, IPluginCommunication pluginCommunication, ITelegramsSender telegramsSender) : base(pluginCommunication, telegramsSender)
        {
            Id = deviceId;
            DeviceType = EDeviceType.PercentageSensor;
            IconId = iconId;
            Value = new PercentageSensorValue();
            Name = name;

            Datapoints = new();

            this.telegramsSender = telegramsSender;

            // With no address, FeedbackDatapoint stays null and HandleValueChanged sends no
            // telegram.
            if (!string.IsNullOrEmpty(feedbackGroupAddress))
            {
                Datapoints.Add(new DeviceDatapoint(feedbackGroupAddress, new DPTSwitch(), false, false, EDatapointRole.Feedback));
            }
        }

        public PercentageSensorValue Value { get; }

        /// <summary>
        /// While the lookup returns null, ??= repeats it on each access; the first datapoint found
        /// is then cached. SingleOrDefault throws if Datapoints holds two feedback entries.
        /// </summary>
        public DeviceDatapoint FeedbackDatapoint { get => feedbackDatapoint ??= Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.Feedback); }

        public List<DeviceDatapoint> Datapoints { get; set; }

        public void HandleTelegram(BelriniaTelegram telegram)
        {

        }
        public override void HandleValueChanged(JToken deviceValue)
        {
            PercentageSensorValue newValue = deviceValue.ToObject<PercentageSensorValue>();
            // Notification fires only on a real change: receiving 40 twice raises it once.
            if (newValue.Percentage != Value.Percentage)
            {
                Value.Percentage = newValue.Percentage;

                OnValueChanged(nameof(Value));
            }

            // This write happens on every update, changed or not. The invariant culture keeps '.'
            // as the decimal separator whatever the machine locale.
            if (FeedbackDatapoint != null) telegramsSender.SendCommand(FeedbackDatapoint.GroupAddress, newValue.Percentage.ToString(CultureInfo.InvariantCulture), FeedbackDatapoint.DatapointType.ID, KnxCommandType.Write);
        }

        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Sensors;
    }
}
