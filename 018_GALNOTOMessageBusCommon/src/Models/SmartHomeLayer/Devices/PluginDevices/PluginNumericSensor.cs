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
    /// Numeric sensor view model of the plugin device
    /// </summary>
    public class PluginNumericSensor : PluginDevice, INumericSensor, IKNXTelegramHandle
    {
        /// <summary>
        /// Telegram sender
        /// </summary>
        private readonly ITelegramsSender telegramsSender;

        /// <summary>
        /// Feedback datapoint
        /// </summary>
        private DeviceDatapoint feedbackDatapoint;

        /// <summary>
        /// Initializes a new instance of the <see cref="PluginNumericSensor"/> class.
        /// </summary>
        /// <param name="deviceId">Device Id</param>
        /// <param name="name">Name of the device</param>
        /// <param name="iconId">Icon Id</param>
        /// <param name="unit">Device unit</param>
        /// <param name="groupRange">Numeric sensor type</param>
        /// <param name="feedbackGroupAddress">Feedback group address</param>
        /// <param name="pluginCommunication">Plugin communication instance</param>
        /// <param name="telegramsSender">Telegram sender instance</param>
        public PluginNumericSensor(Guid deviceId, string name, int iconId, string unit, ENumericSensorType groupRange, string feedbackGroupAddress, IPluginCommunication pluginCommunication, ITelegramsSender telegramsSender) : base(pluginCommunication, telegramsSender)
        {
            Id = deviceId;
            Datapoints = new List<DeviceDatapoint>();
            this.telegramsSender = telegramsSender;
            IconId = iconId;
            Name = name;
            NumericType = groupRange;
            Value = new NumericSensorValue();
            Unit = unit;
            DeviceType = EDeviceType.NumericSensor;
            // The datapoint is added only for a non-empty address; otherwise FeedbackDatapoint
            // stays null and HandleValueChanged does not send anything.
            if (!string.IsNullOrEmpty(feedbackGroupAddress))
            {
                // The analog role must match the one the FeedbackDatapoint getter searches for, or
                // the lookup returns null.
                Datapoints.Add(new DeviceDatapoint(feedbackGroupAddress, new DPTSwitch(), false, false, EDatapointRole.Analog));
            }
        }

        /// <summary>
        /// NumericSensor unit
        /// </summary>
        public string Unit { get; set; }

        /// <summary>
        /// NumericSensor enum type
        /// </summary>
        public ENumericSensorType NumericType { get; set; }

        /// <summary>
        /// NumericSensor value
        /// </summary>
        public NumericSensorValue Value { get; }

        /// <summary>
        /// feedback datapoint of this device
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
            // The incoming token is converted to the value model, so its property names have to
            // match NumericSensorValue.
            NumericSensorValue numericSensorValue = deviceValue.ToObject<NumericSensorValue>();
            // Value is updated and listeners are notified only when the figure differs from the
            // stored one.
            if(Value.Figure != numericSensorValue.Figure)
            {
                Value.Figure = numericSensorValue.Figure;
                OnValueChanged(nameof(Value));
            }
            // The bus write is outside the change check, so every report is sent, including
            // repeats of the same figure.
            if (FeedbackDatapoint != null)
            {
                // The invariant culture keeps the number format the same on every locale; for
                // example, 21.5 is sent as "21.5", not "21,5".
                telegramsSender.SendCommand(FeedbackDatapoint.GroupAddress, numericSensorValue.Figure.ToString(CultureInfo.InvariantCulture), FeedbackDatapoint.DatapointType.ID, KnxCommandType.Write);
            }
        }

        /// <summary>
        /// Plugin GroupType
        /// </summary>
        public override EDeviceGroupType DeviceGroupType { get; } = EDeviceGroupType.Others;
    }
}
