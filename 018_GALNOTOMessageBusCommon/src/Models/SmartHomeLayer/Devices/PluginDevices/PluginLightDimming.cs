/*
 * Models a dimmable light whose state is owned by a plugin and mirrored onto KNX group addresses.
 * The constructor registers one datapoint per non-empty address, each tagged with a role, and the
 * lazily cached properties find them again by role. A telegram arriving on a write address is
 * decoded and turned into a command that is passed to Execute. A value update from the plugin is
 * compared field by field with Value, raises change notifications and is echoed to the matching
 * feedback address. Write addresses carry commands in, and feedback addresses carry state back
 * out.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;
using TaldaLor.API.Model.Templates;
using TaldaLor.API.Model.DatapointTypes;
using TaldaLor.Common.GroupAddress;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices
{
    public class PluginLightDimming : PluginDevice, ILightDimming, IKNXTelegramHandle
    {
        /// <summary>
        /// Kept in addition to the base class so that HandleValueChanged can send feedback writes.
        /// </summary>
        private ITelegramsSender telegramsSender;

        /// <summary>
        /// Cache fields filled on first read of the matching property; if no datapoint has that
        /// role the field stays null and the lookup is repeated on every read.
        /// </summary>
        private DeviceDatapoint switchWriteDatapoint;
        private DeviceDatapoint brightnessWriteDatapoint;
        private DeviceDatapoint colourTemperatureWriteDatapoint;

        private DeviceDatapoint switchFeedbackDatapoint;
        private DeviceDatapoint brightnessFeedbackDatapoint;
        private DeviceDatapoint colourTemperatureFeedbackDatapoint;

        /// <summary>
        /// Null or empty addresses are skipped, so a device may hold any subset of the six
        /// datapoints; IsTunableWhite is only stored and does not decide whether colour temperature
        /// datapoints are added.
        /// </summary>
        public PluginLightDimming(Guid deviceId, string name, int? iconId, bool isTunableWhite,
            string switchWriteAddress, string brightnessWriteAddress, string colourTemperatureWriteAddress,
            string switchFeedbackAddress, string brightnessFeedbackAddress, string colourTemperatureFeedbackAddress,
            IPluginCommunication pluginCommunication, ITelegramsSender telegramsSender) : base(pluginCommunication,
            telegramsSender)
        {
            Id = deviceId;
            DeviceType = EDeviceType.LightDimming;
            Datapoints = new List<DeviceDatapoint>();
            this.telegramsSender = telegramsSender;
            IsTunableWhite = isTunableWhite;
            Name = name;
            IconId = iconId;
            Value = new DimmingValue();

            // Insertion order is irrelevant to later lookups, because every property searches by
            // role rather than by position.
            if (!String.IsNullOrEmpty(switchWriteAddress))
                Datapoints.Add(new DeviceDatapoint(switchWriteAddress, new DPTSwitch(), false, false,
                    EDatapointRole.WriteSwitch));
            if (!String.IsNullOrEmpty(brightnessWriteAddress))
                Datapoints.Add(new DeviceDatapoint(brightnessWriteAddress, new DPTScaling(), false, false,
                    EDatapointRole.WriteBrightness));
            if (!String.IsNullOrEmpty(colourTemperatureWriteAddress))
                Datapoints.Add(new DeviceDatapoint(colourTemperatureWriteAddress, new DPTAbsoluteColourTemperature(),
                    false, false, EDatapointRole.WriteColourTemperature));

            if (!String.IsNullOrEmpty(switchFeedbackAddress))
                Datapoints.Add(new DeviceDatapoint(switchFeedbackAddress, new DPTSwitch(), false, false,
                    EDatapointRole.ReadSwitch));
            if (!String.IsNullOrEmpty(brightnessFeedbackAddress))
                Datapoints.Add(new DeviceDatapoint(brightnessFeedbackAddress, new DPTScaling(), false, false,
                    EDatapointRole.ReadBrightness));
            if (!String.IsNullOrEmpty(colourTemperatureFeedbackAddress))
                Datapoints.Add(new DeviceDatapoint(colourTemperatureFeedbackAddress, new DPTAbsoluteColourTemperature(),
                    false, false, EDatapointRole.ReadColourTemperature));
        }

        public DimmingValue Value { get; }

        public bool IsTunableWhite { get; set; }

        /// <summary>
        /// Because the result is cached, replacing Datapoints after the first read does not change
        /// what this returns; a list holding two WriteSwitch entries makes SingleOrDefault throw.
        /// </summary>
        public DeviceDatapoint SwitchWriteDatapoint => switchWriteDatapoint ??=
            Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.WriteSwitch);

        public DeviceDatapoint BrightnessWriteDatapoint => brightnessWriteDatapoint ??=
            Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.WriteBrightness);

        public DeviceDatapoint ColourTemperatureWriteDatapoint => colourTemperatureWriteDatapoint ??=
            Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.WriteColourTemperature);

        public DeviceDatapoint SwitchFeedbackDatapoint => switchFeedbackDatapoint ??=
            Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.ReadSwitch);

        public DeviceDatapoint BrightnessFeedbackDatapoint => brightnessFeedbackDatapoint ??=
            Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.ReadBrightness);

        public DeviceDatapoint ColourTemperatureFeedbackDatapoint => colourTemperatureFeedbackDatapoint ??=
            Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.ReadColourTemperature);

        public List<DeviceDatapoint> Datapoints { get; set; }

        /// <summary>
        /// Write addresses are tested in the order switch, brightness, colour temperature, and only
        /// the first match is handled; telegrams for feedback or unknown addresses are ignored.
        /// </summary>
        public void HandleTelegram(BelriniaTelegram telegram)
        {
            int brightness;
            // The datapoint's address string is converted to bytes and compared element by element
            // with the telegram's destination address.
            if (SwitchWriteDatapoint != null &&
                telegram.DestinationAddress.SequenceEqual(
                    GroupAddressUtil.GetGroupAddress(SwitchWriteDatapoint.GroupAddress)))
            {
                // The payload is decoded into the datapoint type object, and the decoded value is
                // then read back from it; a value of 1 means on and anything else means off.
                SwitchWriteDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                var value = (int) ((DPTSwitch) SwitchWriteDatapoint.DatapointType).GetValue() == 1;

                Execute(new SmartHomeCommandModel
                {
                    DeviceId = Id,
                    CommandType = ECommandType.ButtonPressed,
                    Action = value ? EAction.On : EAction.Off
                });
            }
            else if (BrightnessWriteDatapoint != null && telegram.DestinationAddress.SequenceEqual(
                GroupAddressUtil.GetGroupAddress(BrightnessWriteDatapoint.GroupAddress)))
            {
                BrightnessWriteDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                // The scaling value is truncated to an int and sent as text, so a decoded 50
                // becomes the parameter "50".
                brightness = (int)((MultiStateDPT) BrightnessWriteDatapoint.DatapointType).GetValue();

                Execute(new SmartHomeCommandModel
                {
                    DeviceId = Id,
                    CommandType = ECommandType.ButtonPressed,
                    Action = EAction.Brightness,
                    Parameter = brightness.ToString()
                });
            }
            else if (ColourTemperatureWriteDatapoint != null && telegram.DestinationAddress.SequenceEqual(
                GroupAddressUtil.GetGroupAddress(ColourTemperatureWriteDatapoint.GroupAddress)))
            {
                ColourTemperatureWriteDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                // The colour temperature is formatted with the current culture when it becomes the
                // command parameter.
                double colourTemperature = ((DPTAbsoluteColourTemperature) ColourTemperatureWriteDatapoint.DatapointType)
                    .GetValue();

                Execute(new SmartHomeCommandModel
                {
                    DeviceId = Id,
                    CommandType = ECommandType.ButtonPressed,
                    Action = EAction.ColourTemperature,
                    Parameter = colourTemperature.ToString()
                });
            }
        }

        /// <summary>
        /// Each of IsOn, Brightness and ColourTemperature is compared on its own, and only the
        /// changed ones are copied, notified and written out. For example, if only Brightness moves
        /// from 40 to 60, exactly one notification is raised and "60" is written to the brightness
        /// feedback address. Value is updated before sending, so every feedback write carries the
        /// new state.
        /// </summary>
        public override void HandleValueChanged(JToken deviceValue)
        {
            var newValue = deviceValue.ToObject<DimmingValue>();

            if (Value.IsOn != newValue.IsOn)
            {
                Value.IsOn = newValue.IsOn;
                OnValueChanged(nameof(Value.IsOn));

                // Feedback is written only when a feedback address was configured; the
                // notification above is raised either way.
                if (SwitchFeedbackDatapoint != null)
                    telegramsSender.SendCommand(SwitchFeedbackDatapoint.GroupAddress,
                        Value.IsOn.ConvertBooleanToStringBoolean(), SwitchFeedbackDatapoint.DatapointType.ID,
                        KnxCommandType.Write);
            }

            if (Value.Brightness != newValue.Brightness)
            {
                Value.Brightness = newValue.Brightness;
                OnValueChanged(nameof(Value.Brightness));

                // InvariantCulture keeps the number format independent of the host locale.
                if (BrightnessFeedbackDatapoint != null)
                    telegramsSender.SendCommand(BrightnessFeedbackDatapoint.GroupAddress,
                        Value.Brightness.ToString(CultureInfo.InvariantCulture),
                        BrightnessFeedbackDatapoint.DatapointType.ID, KnxCommandType.Write);
            }

            if (Value.ColourTemperature != newValue.ColourTemperature)
            {
                Value.ColourTemperature = newValue.ColourTemperature;
                OnValueChanged(nameof(Value.ColourTemperature));

                if (ColourTemperatureFeedbackDatapoint != null)
                    telegramsSender.SendCommand(ColourTemperatureFeedbackDatapoint.GroupAddress,
                        Value.ColourTemperature.ToString(CultureInfo.InvariantCulture),
                        ColourTemperatureFeedbackDatapoint.DatapointType.ID, KnxCommandType.Write);
            }
        }

        /// <summary>
        /// Places this device among the lights.
        /// </summary>
        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Lights;
    }
}
