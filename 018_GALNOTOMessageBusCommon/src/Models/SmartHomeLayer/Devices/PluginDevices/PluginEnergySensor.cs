/*
 * Mirrors an energy reading supplied by a plugin into a local EnergySensorValue and, when a
 * feedback group address was given, forwards each reading to that address as a KNX write through
 * the telegram sender. The constructor creates at most one Feedback datapoint, which
 * FeedbackDatapoint finds lazily and caches. HandleValueChanged deserializes the incoming JSON,
 * updates Figure and calls OnValueChanged only when the number differs, then sends. Incoming
 * telegrams are ignored.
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
    public class PluginEnergySensor : PluginDevice, IEnergySensor, IKNXTelegramHandle
    {
        private ITelegramsSender telegramsSender;
        public PluginEnergySensor(Guid deviceId, string name, int iconId, string feedbackGroupAddress,
            EEnergyUnit unit, IPluginCommunication pluginCommunication, ITelegramsSender telegramsSender) : base(pluginCommunication, telegramsSender)
        {
            Id = deviceId;
            Name = name;
            Unit = unit;
            DeviceType = EDeviceType.EnergySensor;
            this.telegramsSender = telegramsSender;

            IconId = iconId;
            Datapoints = new List<DeviceDatapoint>();

            // A null or empty address leaves Datapoints empty, so FeedbackDatapoint stays null and
            // HandleValueChanged returns before sending.
            if (!string.IsNullOrEmpty(feedbackGroupAddress))
            {
                Datapoints.Add(new DeviceDatapoint(feedbackGroupAddress, new DPTValueEnergy(), true, true,
                    EDatapointRole.Feedback));
            }

            Value = new EnergySensorValue();
        }

        public EnergySensorValue Value { get; }
        public EEnergyUnit Unit { get; set; }

        private DeviceDatapoint feedbackDatapoint;

        /// <summary>
        /// The lookup is cached once it finds a datapoint, so replacing Datapoints afterwards is
        /// not seen; a null result is not cached, and SingleOrDefault throws if two Feedback
        /// entries exist.
        /// </summary>
        public DeviceDatapoint FeedbackDatapoint => feedbackDatapoint ?? (feedbackDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.Feedback));
        public List<DeviceDatapoint> Datapoints { get; set; }

        public void HandleTelegram(BelriniaTelegram telegram)
        {
        }

        public override void HandleValueChanged(JToken deviceValue)
        {
            var deviceStateFromRemote = deviceValue.ToObject<EnergySensorValue>();
            if (Value.Figure != deviceStateFromRemote.Figure)
            {
                Value.Figure = deviceStateFromRemote.Figure;
                OnValueChanged(nameof(Value));
            }

            if (FeedbackDatapoint == null)
            {
                return;
            }
            // This runs even when the figure is unchanged, so every remote update is re-sent;
            // InvariantCulture keeps a dot separator, e.g. 12.5 becomes "12.5" on any locale.
            telegramsSender.SendCommand(FeedbackDatapoint.GroupAddress,
                deviceStateFromRemote.Figure.ToString(CultureInfo.InvariantCulture), FeedbackDatapoint.DatapointType.ID,
                KnxCommandType.write);

        }

        public override EDeviceGroupType DeviceGroupType =>
            EDeviceGroupType.Sensors;
    }
}
