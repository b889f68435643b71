/*
 * Models a switch whose state lives in a plugin and mirrors that state onto KNX group addresses.
 * Telegrams sent to the write datapoint are decoded and turned into a SetSwitchValue command for
 * Execute. Value reports from the plugin update Value, raise a change notification and send a
 * response on the feedback address. The constructor fills the datapoint list, and the two
 * datapoint properties find entries in it by role.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TaldaLor.API.Model;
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
    public class PluginSwitch : PluginDevice, ISwitch, IKNXTelegramHandle
    {
        #region fields

        ITelegramsSender telegramsSender;
        DeviceDatapoint switchWriteDatapoint;
        DeviceDatapoint switchFeedbackDatapoint;

        #endregion

        #region constructors

        public PluginSwitch(Guid deviceId, string name, int? iconId, string switchWriteAddress, string switchFeedbackAddress,
                       IPluginCommunication pluginCommunication, ITelegramsSender telegramsSender)
                       : base(pluginCommunication, telegramsSender)
        {
            Id = deviceId;
            DeviceType = EDeviceType.Switch;
            Name = name;
            IconId = iconId;
            Value = new SwitchValue();
            Datapoints = new List<DeviceDatapoint>();

            this.telegramsSender = telegramsSender;

            // Each address is optional. A null or empty address adds no datapoint, so the matching
            // property below returns null and the handler that needs it does nothing.
            if (!string.IsNullOrEmpty(switchWriteAddress))
            {
                Datapoints.Add(new DeviceDatapoint(switchWriteAddress, new DPTSwitch(), false, default,
                                                   EDatapointRole.WriteDatapoint));
            }

            if (!string.IsNullOrEmpty(switchFeedbackAddress))
            {
                Datapoints.Add(new DeviceDatapoint(switchFeedbackAddress, new DPTSwitch(), false, default,
                                                   EDatapointRole.ReadDatapoint));
            }
        }

        #endregion
        #region properties

        public SwitchValue Value { get; }

        public DeviceDatapoint SwitchWriteDatapoint
        {
            get
            {
                // A datapoint that is found is cached, but a null result is not, so the lookup
                // runs again on each read until one is found. SingleOrDefault throws if the list
                // holds two write datapoints.
                return switchWriteDatapoint ??
                    (switchWriteDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.WriteDatapoint));
            }
        }

        public DeviceDatapoint SwitchFeedbackDatapoint
        {
            get
            {
                // Cached the same way as SwitchWriteDatapoint, and a second read datapoint in the
                // list likewise makes SingleOrDefault throw.
                return switchFeedbackDatapoint ??
                    (switchFeedbackDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.ReadDatapoint));
            }
        }

        public List<DeviceDatapoint> Datapoints { get; set; }

        #endregion

        #region methods

        public void HandleTelegram(BelriniaTelegram telegram)
        {
            if (SwitchWriteDatapoint != null)
            {
                // The destination bytes must equal the parsed write group address, so telegrams
                // for any other address are ignored.
                if (telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(SwitchWriteDatapoint.GroupAddress)))
                {
                    SwitchWriteDatapoint.DatapointType.HandleTelegram(telegram.Payload);

                    // The decoded value is compared with 1. A payload decoding to 1 gives
                    // EAction.On, and 0 or any other value gives EAction.Off.
                    bool toggle = 1 == (int)((DPTSwitch)SwitchWriteDatapoint.DatapointType).GetValue();

                    Execute(new SmartHomeCommandModel() { DeviceId = Id, CommandType = ECommandType.SetSwitchValue, Action = toggle ? EAction.On : EAction.Off });
                }
            }
        }

        public override void HandleValueChanged(JToken deviceValue)
        {
            SwitchValue switchValue = deviceValue.ToObject<SwitchValue>();

            // A report that repeats the current state changes nothing, so it sends no notification
            // and no feedback telegram.
            if (Value.IsOn != switchValue.IsOn)
            {
                Value.IsOn = switchValue.IsOn;

                OnValueChanged(nameof(Value));

                if (SwitchFeedbackDatapoint != null)
                {
                    // The new state is sent as a GroupValueResponse on the feedback address, using
                    // that datapoint's type ID.
                    telegramsSender.SendCommand(SwitchFeedbackDatapoint.GroupAddress, Value.IsOn.ConvertBooleanToStringBoolean(),
                                                SwitchFeedbackDatapoint.DatapointType.ID, KnxCommandType.GroupValueResponse);
                }
            }
        }

        #endregion

        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Switches;
    }
}
