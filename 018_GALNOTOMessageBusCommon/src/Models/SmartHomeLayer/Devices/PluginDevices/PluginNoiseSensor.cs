using Newtonsoft.Json.Linq;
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
    /// <summary>
    /// Noise sensor view model of the plugin device
    /// </summary>
    public class PluginNoiseSensor : PluginDevice, INoiseSensor, IKNXTelegramHandle
    {
        /// <summary>
        /// Telegram sender
        /// </summary>
        private readonly ITelegramsSender telegramsSender;

        /// <summary>
        /// Feedback Datapoint
        /// </summary>
        private DeviceDatapoint feedbackDatapoint;

        /// <summary>
        /// Initializes a new instance of the <see cref="PluginNoiseSensor"/> class.
        /// </summary>
        /// <param name="deviceId">Device Id</param>
        /// <param name="name">Name of the device</param>
        /// <param name="iconId">Icon Id</param>
        /// <param name="feedbackGroupAddress">Feedback group address</param>
        /// <param name="unit">Device unit</param>
        /// <param name="pluginCommunication">Plugin communication instance</param>
        /// <param name="telegramsSender">Telegram sender instance</param>
        public PluginNoiseSensor(Guid deviceId, string name, int iconId, string feedbackGroupAddress, ENoiseSensorUnit unit, IPluginCommunication pluginCommunication, ITelegramsSender telegramsSender) : base(pluginCommunication, telegramsSender)
        {
            Id = deviceId;
            Value = new NoiseSensorValue();
            NoiseUnit = unit;
            Name = name;
            Datapoints = new List<DeviceDatapoint>();
            IconId = iconId;
            DeviceType = EDeviceType.NoiseSensor;
            this.telegramsSender = telegramsSender;
            // No datapoint is created for an empty address, so FeedbackDatapoint stays null and
            // nothing is mirrored to the bus.
            if (!string.IsNullOrEmpty(feedbackGroupAddress))
            {
                // The analog role is the one the FeedbackDatapoint getter looks up, so the role
                // used here must match it.
                Datapoints.Add(new DeviceDatapoint(feedbackGroupAddress, new DPTValueSoundIntensity(), false, false, EDatapointRole.Analog));
            }
        }

        /// <summary>
        /// NoiseSensor value
        /// </summary>
        public NoiseSensorValue Value { get; }

        /// <summary>
        /// Noise unit
        /// </summary>
        public ENoiseSensorUnit NoiseUnit { get; set; }

        /// <summary>
        /// Feebdack datapoint of this device
        /// </summary>
        public DeviceDatapoint FeedbackDatapoint => feedbackDatapoint ?? (feedbackDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.Analog));

        /// <summary>
        /// Datapoints of the device
        /// </summary>
        public List<DeviceDatapoint> Datapoints { get; set; }

        /// <summary>
        /// Handles telegrams
        /// </summary>
        /// <param name="telegram">Telegram</param>
        public void HandleTelegram(BelriniaTelegram telegram)
        {
        }

        /// <summary>
        /// Handling value changed
        /// </summary>
        /// <param name="deviceValue">Device value</param>
        public override void HandleValueChanged(JToken deviceValue)
        {
            NoiseSensorValue noiseSensorValue = deviceValue.ToObject<NoiseSensorValue>();
            // Listeners are notified only when the noise value differs from the stored one.
            if(Value.Noise != noiseSensorValue.Noise)
            {
                Value.Noise = noiseSensorValue.Noise;
                OnValueChanged(nameof(Value));
            }
            // This block is outside the change check, so every report is written to the bus, even
            // when the value is unchanged.
            if (FeedbackDatapoint != null)
            {
                // The invariant culture makes the decimal separator a dot whatever the server
                // locale is; for example, 55.5 is always sent as "55.5".
                telegramsSender.SendCommand(FeedbackDatapoint.GroupAddress, noiseSensorValue.Noise.ToString(CultureInfo.InvariantCulture), FeedbackDatapoint.DatapointType.ID, KnxCommandType.Write);
            }
        }

        /// <summary>
        /// Plugin GroupType
        /// </summary>
        public override EDeviceGroupType DeviceGroupType { get; } = EDeviceGroupType.Others;
    }
}
