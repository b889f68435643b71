using Newtonsoft.Json.Linq;
using TaldaLor.API.Model;
using TaldaLor.API.Model.DatapointTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;
using GALNOTO.MessageBus.Common.Interfaces;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices
{
    /// <summary>
    /// Class Plugin WindSpeed sensor
    /// </summary>
    public class PluginWindSpeedSensor : PluginDevice, IWindSensor, IKNXTelegramHandle
    {
        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <value>The value.</value>
        public WindSensorValue Value { get; }

        /// <summary>
        /// Gets or sets the unit of Windspeed
        /// </summary>
        /// <value>The unit</value>
        public EWindSpeedUnit WindSpeedUnit { get; set; }

        /// <summary>
        /// Cached on first read, so datapoints added to the list after that first lookup are never
        /// picked up. SingleOrDefault throws if two datapoints share the wind speed role.
        /// </summary>
        private DeviceDatapoint feedbackDatapoint;

        /// <summary>
        /// Gets the feedback datapoint.
        /// </summary>
        /// <value>The feedback datapoint.</value>
        public DeviceDatapoint FeedbackDatapoint => feedbackDatapoint ??= (Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.WindFeedback));

        /// <summary>
        /// Gets or sets the datapoints.
        /// </summary>
        /// <value>The datapoints.</value>
        public List<DeviceDatapoint> Datapoints { get; set; }

        private ITelegramsSender telegramsSender;

        /// <summary>
        /// Initializes a new instance of the <see cref="PluginWindSpeedSensor"/> class.
        /// </summary>
        /// <param name="deviceId">The device identifier.</param>
        /// <param name="name">The name.</param>
        /// <param name="iconId">The icon identifier.</param>
        /// <param name="feedbackGroupAddress">The feedback group address.</param>
        /// <param name="unit">The unit of wind speed.</param>
        /// <param name="pluginCommunication">The plugin communication.</param>
        /// <param name="telegramsSender">The telegrams sender.</param>
        public PluginWindSpeedSensor(Guid deviceId, string name, int iconId, string feedbackGroupAddress, EWindSpeedUnit unit, IPluginCommunication pluginCommunication, ITelegramsSender telegramsSender) : base(pluginCommunication, telegramsSender)
        {
            // Only a non-empty feedback address creates a datapoint; with none, FeedbackDatapoint
            // stays null and no telegram is ever sent.
            this.Id = deviceId;
            this.DeviceType = EDeviceType.GDS;
            this.Value = new WindSensorValue();

            this.telegramsSender = telegramsSender;

            this.IconId = iconId;

            this.Name = name;

            this.WindSpeedUnit = unit;

            this.Datapoints = new List<DeviceDatapoint>();

            // Both flags passed as true, with the wind speed DPT fixed regardless of the
            // configured unit.
            if (!string.IsNullOrEmpty(feedbackGroupAddress))
                this.Datapoints.Add(new DeviceDatapoint(feedbackGroupAddress, new DPTValueWsp(), true, true, EDatapointRole.WindFeedback));
        }

        /// <summary>
        /// Handles the telegram.
        /// </summary>
        /// <param name="telegram">The telegram.</param>
        public void HandleTelegram(BelriniaTelegram telegram)
        {
        }

        /// <summary>
        /// Handles the value changed.
        /// </summary>
        /// <param name="deviceValue">The device value.</param>
        public override void HandleValueChanged(JToken deviceValue)
        {

            // The token must deserialize into WindSensorValue; only WindSpeed is taken from it,
            // other fields are ignored.
            var windSensorValue = deviceValue.ToObject<WindSensorValue>();

            // Listeners are notified only when the speed actually differs, so repeated equal
            // reports raise no event.
            if (Value.WindSpeed != windSensorValue.WindSpeed)
            {
                Value.WindSpeed = windSensorValue.WindSpeed;

                OnValueChanged(nameof(Value));
            }

            // The current speed is written to the bus on every report, even when unchanged, so the
            // group address is refreshed each time.
            if (FeedbackDatapoint != null)
            {
                // Invariant culture keeps the decimal separator a dot, so 3.5 is sent as "3.5" and
                // not "3,5" on systems with a comma locale.
                telegramsSender.SendCommand(FeedbackDatapoint.GroupAddress, Value.WindSpeed.ToString(CultureInfo.InvariantCulture), FeedbackDatapoint.DatapointType.ID, KnxCommandType.Write);
            }
        }

        /// <summary>
        /// Gets the group of the device.
        /// </summary>
        /// <value>Usual devices using Universal room icon.</value>
        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Location;
    }
}
