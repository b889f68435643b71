/*
 * Models a pressure sensor whose readings come from a plugin and are mirrored onto a KNX group
 * address. At construction the sensor type selects which datapoint type the optional feedback
 * datapoint uses. Each JSON update passed to HandleValueChanged is deserialized, and a change
 * notification is raised only when the pressure differs. The reported pressure is then written to
 * the feedback address as text, tagged with that datapoint type's ID. The feedback datapoint is
 * found lazily in Datapoints and cached.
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
    public class PluginPressureSensor : PluginDevice, IPressureSensor, IKNXTelegramHandle
    {
        private ITelegramsSender telegramsSender;
        private DeviceDatapoint feedbackDatapoint;
        public PluginPressureSensor(Guid deviceId, string name, int iconId, string feedbackGroupAddress, EPressureSensorType sensorType, IPluginCommunication pluginCommunication, ITelegramsSender telegramsSender) : base(pluginCommunication, telegramsSender)
        {
            Id = deviceId;
            this.PressureType = sensorType;
            this.DeviceType = EDeviceType.PressureSensor;
            IconId = iconId;
            Name = name;
            Datapoints = new();
            this.telegramsSender = telegramsSender;
            Value = new();

            // Without a group address there is no feedback datapoint, so updates only change Value
            // and send nothing.
            if (!string.IsNullOrEmpty(feedbackGroupAddress))
            {
                // AbsolutePressure gets DPTValuePres and every other sensor type gets
                // DPTValuePressure. The chosen type's ID travels with each feedback write.
                if (sensorType == EPressureSensorType.AbsolutePressure)
                {
                    Datapoints.Add(new DeviceDatapoint(feedbackGroupAddress, new DPTValuePres(), false, false, EDatapointRole.Feedback));
                }
                else
                {
                    Datapoints.Add(new DeviceDatapoint(feedbackGroupAddress, new DPTValuePressure(), false, false, EDatapointRole.Feedback));
                }
            }
        }

        public PressureSensorValue Value { get; }

        /// <summary>
        /// Setting this after construction does not replace the feedback datapoint type chosen in
        /// the constructor.
        /// </summary>
        public EPressureSensorType PressureType { get; set; }

        /// <summary>
        /// Once found, the datapoint is cached. A null result is looked up again on the next
        /// access. More than one feedback entry makes SingleOrDefault throw.
        /// </summary>
        public DeviceDatapoint FeedbackDatapoint { get => feedbackDatapoint ??= Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.Feedback); }

        public List<DeviceDatapoint> Datapoints { get; set; }

        public void HandleTelegram(BelriniaTelegram telegram)
        {

        }

        public override void HandleValueChanged(JToken deviceValue)
        {
            PressureSensorValue newValue = deviceValue.ToObject<PressureSensorValue>();

            // An unchanged pressure leaves Value as it is and raises no notification.
            if (newValue.Pressure != Value.Pressure)
            {
                Value.Pressure = newValue.Pressure;

                OnValueChanged(nameof(Value));
            }

            // The feedback is written on every call, not only on a change. It is formatted with
            // the invariant culture so fractional values use '.'.
            if (FeedbackDatapoint != null) telegramsSender.SendCommand(FeedbackDatapoint.GroupAddress, newValue.Pressure.ToString(CultureInfo.InvariantCulture), FeedbackDatapoint.DatapointType.ID, KnxCommandType.Write);
        }

        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Sensors;
    }
}
