/*
 * Models a wind direction sensor fed by a plug-in. Each JSON update is stored in a shared value
 * object, raises a notification when the direction changes, and is written to the KNX bus when a
 * feedback group address was configured. The feedback datapoint is built by the constructor and
 * looked up lazily, then cached.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Newtonsoft.Json.Linq;
    using GALNOTO.MessageBus.Common.Interfaces;
    using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
    using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
    using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

    /// <summary>
    /// Native plug-in wind direction sensor device.
    /// </summary>
    public class PluginWindDirectionSensor
        : PluginDevice, IWindDirectionSensor, IKNXTelegramHandle
    {
        private ITelegramsSender telegramsSender;
        /// <summary>
        /// Filled on the first successful lookup in FeedbackDatapoint. It stays null while no
        /// datapoint with the wind direction role exists.
        /// </summary>
        private DeviceDatapoint feedbackDatapoint;

        public PluginWindDirectionSensor(
                    Guid deviceId,
                    string name,
                    int iconId,
                    string feedbackGroupAddress,
                    IPluginCommunication pluginCommunication,
                    ITelegramsSender telegramsSender)
                : base(pluginCommunication, telegramsSender)
        {
            this.Id = deviceId;
            this.Name = name;
            this.DeviceType = EDeviceType.WindDirectionSensor;
            this.IconId = iconId;
            this.Value = new WindDirectionSensorValue();

            this.telegramsSender = telegramsSender;

            this.Datapoints = new List<DeviceDatapoint>();
            // With a null or empty address, no datapoint is created, FeedbackDatapoint stays null,
            // and updates are only stored and notified.
            if (!String.IsNullOrEmpty(feedbackGroupAddress))
            {
                this.Datapoints.Add(new DeviceDatapoint(
                        feedbackGroupAddress,
                        new TaldaLor.API.Model.DatapointTypes.DPTAngle(),
                        true, true,
                        EDatapointRole.WindDirectionFeedback));
            }
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        public WindDirectionSensorValue Value { get; }

        /// <summary>
        /// Gets the feedback Datapoint.
        /// </summary>
        public DeviceDatapoint FeedbackDatapoint
        {
            get
            {
                return this.feedbackDatapoint ??
                    (this.feedbackDatapoint = this.Datapoints
                        .SingleOrDefault(dp =>
                        dp.DatapointRole == EDatapointRole.WindDirectionFeedback));
            }
        }

        /// <summary>
        /// Gets the datapoints.
        /// </summary>
        public List<DeviceDatapoint> Datapoints { get; set; }

        /// <summary>
        /// Is called when a knx telegram should be handled by the tile.
        /// </summary>
        /// <param name="telegram">
        /// The telegram.
        /// </param>
        public void HandleTelegram(BelriniaTelegram telegram)
        {
        }

        /// <summary>
        /// Is called to handle a changed state.
        /// </summary>
        /// <param name="deviceValue">The new value as a JSON token</param>
        public override void HandleValueChanged(JToken deviceValue)
        {
            // Each update is deserialized into a fresh WindDirectionSensorValue, whose direction
            // is then compared with the stored one.
            var value = deviceValue.ToObject<WindDirectionSensorValue>();

            // There is no check for a missing direction here, unlike in the weather station, so
            // whatever value deserialized replaces the stored one whenever it differs.
            if (value.WindDirection != this.Value.WindDirection)
            {
                this.Value.WindDirection = value.WindDirection;
                // nameof gives listeners the name "WindDirection".
                this.OnValueChanged(nameof(this.Value.WindDirection));
            }

            // The write runs on every update, even when the direction is unchanged. It uses the
            // incoming value, which equals the stored one after the step above.
            if (this.FeedbackDatapoint != null)
            {
                this.telegramsSender.SendCommand(
                    this.FeedbackDatapoint.GroupAddress,
                    value.WindDirection.ToString(),
                    this.FeedbackDatapoint.DatapointType.ID,
                    KnxCommandType.Write);
            }
        }

        /// <summary>
        /// Places the sensor in the plug-in device group, like the other plug-in devices.
        /// </summary>
        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.PluginDevice;
    }
}
