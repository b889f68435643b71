/*
 * Bridges an RGB light from a plugin to KNX group addresses. The constructor turns each non-empty
 * group address into a datapoint tagged with a role, and the role properties find those datapoints
 * on first use. Incoming KNX telegrams on a write address are decoded and sent to the plugin
 * through Execute. Value updates from the plugin go the other way: each changed field is stored,
 * raised as a change, and answered on its feedback address through the shared telegram sender.
 */
using Newtonsoft.Json.Linq;
using TaldaLor.API.Model;
using TaldaLor.API.Model.DatapointTypes;
using TaldaLor.Common.GroupAddress;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices
{
    public class PluginRGBLight : PluginDevice, IRGBLight, IKNXTelegramHandle
    {
        /// <summary>
        /// Kept as well as being passed to the base, so HandleValueChanged can send feedback
        /// responses.
        /// </summary>
        private ITelegramsSender telegramsSender;
        /// <summary>
        /// Backing caches for the role properties below; each stays null until a lookup finds a
        /// matching datapoint.
        /// </summary>
        private DeviceDatapoint switchWriteDatapoint;
        private DeviceDatapoint colorWriteDatapoint;
        private DeviceDatapoint brightnessWriteDatapoint;
        private DeviceDatapoint colourTemperatureWriteDatapoint;
        private DeviceDatapoint switchFeedbackDatapoint;
        private DeviceDatapoint colorFeedbackDatapoint;
        private DeviceDatapoint brightnessFeedBackDatapoint;
        private DeviceDatapoint colourTemperatureFeedbackDatapoint;

        /// <summary>
        /// Each null or empty address is skipped, so that role gets no datapoint and its property
        /// returns null. Every branch adds at most one datapoint per role, which keeps the
        /// SingleOrDefault lookups from throwing.
        /// </summary>
        public PluginRGBLight(Guid deviceId, string name, int? iconId, bool isTunableWhite, string switchGroupAddress, string brightnessGroupAddress, string colorGroupAddress, string colourTemperatureWriteAddress,
            string switchFeedbackGroupAddress, string brightnessFeedbackGroupAddress, string colorFeedbackGroupAddress, string colourTemperatureFeedbackAddress, IPluginCommunication pluginCommunication, ITelegramsSender telegramsSender) : base(pluginCommunication, telegramsSender)
        {
            Id = deviceId;
            DeviceType = EDeviceType.RGBLight;
            this.telegramsSender = telegramsSender;
            // A fresh value is the baseline, so the first plugin update counts every field that
            // differs from its defaults as a change.
            Value = new RGBLightValue();
            IsTunableWhite = isTunableWhite;
            Name = name;
            IconId = iconId;
            Datapoints = new List<DeviceDatapoint>();
            // On Off
            if (!string.IsNullOrEmpty(switchGroupAddress))
            {
                Datapoints.Add(new DeviceDatapoint(switchGroupAddress, new DPTSwitch(), false, false, EDatapointRole.Write));
            }
            // Brightness
            if (!string.IsNullOrEmpty(brightnessGroupAddress))
            {
                Datapoints.Add(new DeviceDatapoint(brightnessGroupAddress, new DPTScaling(), false, false, EDatapointRole.BrightnessWrite));
            }
            // Color
            if (!string.IsNullOrEmpty(colorGroupAddress))
            {
                Datapoints.Add(new DeviceDatapoint(colorGroupAddress, new DPTColourRGB(), false, false, EDatapointRole.ColorWrite));
            }
            // ColourTemperature
            if (!string.IsNullOrEmpty(colourTemperatureWriteAddress))
            {
                // Colour temperature is encoded with the same scaling type as brightness, not with
                // a dedicated temperature type.
                Datapoints.Add(new DeviceDatapoint(colourTemperatureWriteAddress, new DPTScaling(), false, false, EDatapointRole.ColourTemperatureWrite));
            }
            // On Off FeedbackAddress
            if (!string.IsNullOrEmpty(switchFeedbackGroupAddress))
            {
                // The switch feedback datapoint is found later by the ReadWrite role given here.
                Datapoints.Add(new DeviceDatapoint(switchFeedbackGroupAddress, new DPTSwitch(), false, false, EDatapointRole.ReadWrite));
            }
            // Brightness FeedbackAddress
            if (!string.IsNullOrEmpty(brightnessFeedbackGroupAddress))
            {
                Datapoints.Add(new DeviceDatapoint(brightnessFeedbackGroupAddress, new DPTScaling(), false, false, EDatapointRole.BrightnessFeedback));
            }
            // Color FeedbackAddress
            if (!string.IsNullOrEmpty(colorFeedbackGroupAddress))
            {
                Datapoints.Add(new DeviceDatapoint(colorFeedbackGroupAddress, new DPTColourRGB(), false, false, EDatapointRole.ColorFeedback));
            }
            // ColourTemperature FeedbackAddress
            if (!string.IsNullOrEmpty(colourTemperatureFeedbackAddress))
            {
                Datapoints.Add(new DeviceDatapoint(colourTemperatureFeedbackAddress, new DPTScaling(), false, false, EDatapointRole.ColourTemperatureFeedback));
            }
        }

        public RGBLightValue Value { get; }
        public bool IsTunableWhite { get; set; }
        /// <summary>
        /// The ??= caches only a found datapoint; a missing role is searched again on each access.
        /// Once a datapoint is cached, replacing the Datapoints list does not refresh it.
        /// </summary>
        public DeviceDatapoint SwitchWriteDatapoint => switchWriteDatapoint ??= Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.Write);
        public DeviceDatapoint BrightnessWriteDatapoint => brightnessWriteDatapoint ??= Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.BrightnessWrite);
        public DeviceDatapoint ColorWriteDatapoint => colorWriteDatapoint ??= Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.ColorWrite);
        public DeviceDatapoint ColourTemperatureWriteDatapoint => colourTemperatureWriteDatapoint ??= Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.ColourTemperatureWrite);
        public DeviceDatapoint SwitchFeedbackDatapoint => switchFeedbackDatapoint ??= Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.ReadWrite);
        public DeviceDatapoint BrightnessFeedbackDatapoint => brightnessFeedBackDatapoint ??= Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.BrightnessFeedback);
        public DeviceDatapoint ColorFeedbackDatapoint => colorFeedbackDatapoint ??= Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.ColorFeedback);
        public DeviceDatapoint ColourTemperatureFeedbackDatapoint => colourTemperatureFeedbackDatapoint ??= Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.ColourTemperatureFeedback);
        /// <summary>
        /// The setter is public; a list that holds two datapoints with one role makes that role's
        /// lookup throw.
        /// </summary>
        public List<DeviceDatapoint> Datapoints { get; set; }

        /// <summary>
        /// The branches are checked in a fixed order and the first address match returns, so an
        /// address shared by two roles is handled only by the earlier one. Feedback addresses are
        /// not checked, and a telegram matching no write address is ignored.
        /// </summary>
        public void HandleTelegram(BelriniaTelegram telegram)
        {
            // On Off Write
            if (SwitchWriteDatapoint != null && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(SwitchWriteDatapoint.GroupAddress)))
            {
                // Decoding stores the payload inside the datapoint type, and GetValue then reads
                // it back, so this call must come first.
                SwitchWriteDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                // Only a decoded value of exactly 1 counts as on; any other value sends Off.
                var on = (int)((DPTSwitch)SwitchWriteDatapoint.DatapointType).GetValue() == 1;
                Execute(new SmartHomeCommandModel
                {
                    DeviceId = Id,
                    CommandType = ECommandType.Execute,
                    Action = on ? EAction.On : EAction.Off
                });
                // Returning stops the telegram from reaching the later branches.
                return;
            }
            // Brightness Write
            if (BrightnessWriteDatapoint != null && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(BrightnessWriteDatapoint.GroupAddress)))
            {
                // Decodes the scaling payload into the datapoint type before its value is read.
                BrightnessWriteDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                var brightness = ((DPTScaling)BrightnessWriteDatapoint.DatapointType).GetValue();
                Execute(new SmartHomeCommandModel
                {
                    DeviceId = Id,
                    CommandType = ECommandType.Execute,
                    Action = EAction.Color,
                    Parameter = brightness.ToString()
                });
                return;
            }
            // Color Write
            if (ColorWriteDatapoint != null && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(ColorWriteDatapoint.GroupAddress)))
            {
                // Decodes the RGB payload; its R, G and B parts are read on the next lines.
                ColorWriteDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                var color = ((DPTColourRGB)ColorWriteDatapoint.DatapointType).GetValue();
                Execute(new SmartHomeCommandModel
                {
                    DeviceId = Id,
                    CommandType = ECommandType.Execute,
                    Action = EAction.Color,
                    Parameter = Color.FromArgb(color.R, color.G, color.B).ToString()
                });
                return;
            }
            // ColourTemperature Write
            if (ColourTemperatureWriteDatapoint != null && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(ColourTemperatureWriteDatapoint.GroupAddress)))
            {
                // As the last branch, this needs no return after Execute.
                ColourTemperatureWriteDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                var colourTemperature = ((DPTScaling)ColourTemperatureWriteDatapoint.DatapointType).GetValue();
                Execute(new SmartHomeCommandModel
                {
                    DeviceId = Id,
                    CommandType = ECommandType.Execute,
                    Action = EAction.ColourTemperature,
                    Parameter = colourTemperature.ToString()
                });
            }
        }

        /// <summary>
        /// Only the fields that differ from the stored Value are updated, raised and sent. An
        /// unchanged field sends no telegram, and a field whose feedback address is missing is
        /// still stored and raised. Each field is handled on its own, so one update can send up to
        /// four responses.
        /// </summary>
        public override void HandleValueChanged(JToken deviceValue)
        {
            // Deserializes the whole plugin value, so every field is compared even if the plugin
            // sent only one of them.
            var newValue = deviceValue.ToObject<RGBLightValue>();

            if (Value.IsOn != newValue.IsOn)
            {
                // The stored value is updated before OnValueChanged runs, so handlers see the new
                // state.
                Value.IsOn = newValue.IsOn;
                OnValueChanged(nameof(Value.IsOn));
                if (SwitchFeedbackDatapoint != null)
                {
                    // Sent as a GroupValueResponse on the feedback address, using that datapoint's
                    // type ID for encoding.
                    telegramsSender.SendCommand(SwitchFeedbackDatapoint.GroupAddress, newValue.IsOn.ConvertBooleanToStringBoolean(), SwitchFeedbackDatapoint.DatapointType.ID, KnxCommandType.GroupValueResponse);
                }
            }

            if (Value.Color != newValue.Color)
            {
                Value.Color = newValue.Color;
                OnValueChanged(nameof(Value.Color));
                if (ColorFeedbackDatapoint != null)
                {
                    // The colour is sent as comma-separated decimal components; for example R=255,
                    // G=128, B=0 gives "255,128,0".
                    var textColor = string.Format("{0},{1},{2}", newValue.Color.R, newValue.Color.G, newValue.Color.B);
                    telegramsSender.SendCommand(ColorFeedbackDatapoint.GroupAddress, textColor, ColorFeedbackDatapoint.DatapointType.ID, KnxCommandType.GroupValueResponse);
                }
            }

            if (Value.Brightness != newValue.Brightness)
            {
                Value.Brightness = newValue.Brightness;
                OnValueChanged(nameof(Value.Brightness));
                // A brightness change also raises a change for Color, so listeners bound to Color
                // are notified even when the colour itself did not change.
                OnValueChanged(nameof(Value.Color));
                if (BrightnessFeedbackDatapoint != null)
                {
                    // Invariant culture keeps the number text the same whatever the machine's
                    // regional settings are.
                    telegramsSender.SendCommand(BrightnessFeedbackDatapoint.GroupAddress, newValue.Brightness.ToString(CultureInfo.InvariantCulture), BrightnessFeedbackDatapoint.DatapointType.ID, KnxCommandType.GroupValueResponse);
                }
            }
            if (Value.ColourTemperature != newValue.ColourTemperature)
            {
                Value.ColourTemperature = newValue.ColourTemperature;
                OnValueChanged(nameof(Value.ColourTemperature));
                if (ColourTemperatureFeedbackDatapoint != null)
                {
                    // Value was assigned just above, so this sends the same number as newValue.
                    telegramsSender.SendCommand(ColourTemperatureFeedbackDatapoint.GroupAddress, Value.ColourTemperature.ToString(CultureInfo.InvariantCulture),
                        ColourTemperatureFeedbackDatapoint.DatapointType.ID, KnxCommandType.GroupValueResponse);
                }
            }
        }

        /// <summary>
        /// Places this device in the lights group, whatever its RGB or tunable-white abilities are.
        /// </summary>
        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Lights;
    }
}
