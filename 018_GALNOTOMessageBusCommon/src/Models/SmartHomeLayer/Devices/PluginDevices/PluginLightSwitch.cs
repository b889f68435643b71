using Newtonsoft.Json.Linq;
using TaldaLor.API.Model.DatapointTypes;
using TaldaLor.Common.GroupAddress;
using System;
using System.Collections.Generic;
using System.Linq;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices
{
    /// <summary>
    /// LightSwitch view model of the plugin device
    /// </summary>
    public class PluginLightSwitch : PluginDevice, ISwitch, IKNXTelegramHandle
    {
        /// <summary>
        /// Telegram sender
        /// </summary>
        private readonly ITelegramsSender telegramsSender;

        /// <summary>
        /// Switch write datapoint
        /// </summary>
        private DeviceDatapoint switchWriteDatapoint;

        /// <summary>
        /// Switch feedback datapoint
        /// </summary>
        private DeviceDatapoint switchFeedbackDatapoint;

        /// <summary>
        /// Initializes a new instance of the <see cref="PluginLightSwitch"/> class.
        /// </summary>
        /// <param name="deviceId">Device Id</param>
        /// <param name="name">Name of the device</param>
        /// <param name="iconId">Icon Id</param>
        /// <param name="writeGroupAddress">Write group address</param>
        /// <param name="feedbackGroupAddress">Feedback group address</param>
        /// <param name="pluginCommunication">Plugin communication instance</param>
        /// <param name="telegramsSender">Telegram sender instance</param>
        public PluginLightSwitch(Guid deviceId, string name, int? iconId, string writeGroupAddress, string feedbackGroupAddress, IPluginCommunication pluginCommunication, ITelegramsSender telegramsSender) : base(pluginCommunication, telegramsSender)
        {
            Id = deviceId;
            this.telegramsSender = telegramsSender;
            Datapoints = new List<DeviceDatapoint>();
            // Each datapoint is only created when its address is non-empty, so a switch may have
            // neither, one or both; the getters below then return null for any that are missing.
            if (!string.IsNullOrEmpty(writeGroupAddress))
            {
                // At most one datapoint per role is added, so the SingleOrDefault lookups in the
                // getters never see two matches.
                Datapoints.Add(new DeviceDatapoint(writeGroupAddress, new DPTSwitch(), false, false, EDatapointRole.SwitchWrite));
            }
            if (!string.IsNullOrEmpty(feedbackGroupAddress))
            {
                Datapoints.Add(new DeviceDatapoint(feedbackGroupAddress, new DPTSwitch(), false, false, EDatapointRole.SwitchFeedback));
            }
            // Value is created here and never replaced; later changes only update IsOn on this
            // same instance.
            Value = new SwitchValue();
            Name = name;
            IconId = iconId;
            DeviceType = EDeviceType.LightSwitch;
        }

        /// <summary>
        /// Switch value
        /// </summary>
        public SwitchValue Value { get; }

        /// <summary>
        /// SwitchWrite datapoint of this device
        /// </summary>
        public DeviceDatapoint SwitchWriteDatapoint => switchWriteDatapoint ?? (switchWriteDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.SwitchWrite));

        /// <summary>
        /// SwitchFeedback datapoint of this device
        /// </summary>
        public DeviceDatapoint SwitchFeedbackDatapoint => switchFeedbackDatapoint ?? (switchFeedbackDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.SwitchFeedback));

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
            // Without a write datapoint there is no address to match, so every telegram is
            // ignored.
            if (SwitchWriteDatapoint != null)
            {
                // The incoming destination is raw address bytes, so the stored address string is
                // converted to the same form before comparing them byte by byte.
                if (telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(SwitchWriteDatapoint.GroupAddress)))
                {
                    // The payload is decoded into the datapoint type first, because the GetValue
                    // call below reads the decoded value back from it.
                    SwitchWriteDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                    // Only the value 1 counts as on; any other decoded value becomes a switch-off
                    // command.
                    bool isOn = (int)((DPTSwitch)SwitchWriteDatapoint.DatapointType).GetValue() == 1;
                    // A bus write on the switch address is passed on as a command for this device
                    // rather than changing Value directly.
                    Execute(new SmartHomeCommandModel
                    {
                        DeviceId = Id,
                        CommandType = ECommandType.ValueChanged,
                        Action = isOn ? EAction.On : EAction.Off
                    });
                }
            }
        }

        /// <summary>
        /// Handling value changed
        /// </summary>
        /// <param name="deviceValue">Device value</param>
        public override void HandleValueChanged(JToken deviceValue)
        {
            SwitchValue value = deviceValue.ToObject<SwitchValue>();
            // Repeated reports with the same state are dropped, so listeners are not notified and
            // no feedback telegram is sent.
            if(value.IsOn != Value.IsOn)
            {
                Value.IsOn = deviceValue.ToObject<SwitchValue>().IsOn;
                OnValueChanged(nameof(Value));
                // The feedback telegram goes out only when the state actually changed, after
                // listeners have been notified.
                if (SwitchFeedbackDatapoint != null)
                {
                    telegramsSender.SendCommand(SwitchFeedbackDatapoint.GroupAddress, Value.IsOn.ConvertBooleanToStringBoolean(), SwitchFeedbackDatapoint.DatapointType.ID, KnxCommandType.Write);
                }
            }
        }

        /// <summary>
        /// Plugin GroupType
        /// </summary>
        public override EDeviceGroupType DeviceGroupType { get; } = EDeviceGroupType.NonScenes;
    }
}
