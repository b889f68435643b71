/*
 * Models a KNX lux sensor that keeps its latest brightness reading in a value object. A telegram
 * addressed to the feedback datapoint's group address is decoded by that datapoint's type and read
 * back through GetBrightness. The reading is stored only when it differs, which raises a change
 * notification for Value.
 */
using TaldaLor;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;
using TaldaLor.API.Model.DatapointTypes;
using TaldaLor.Interface.Util;
using System;
using System.Linq;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices
{
    public partial class KnxBrightnessSensor : KnxSensor, IBrightness
    {
        private readonly BrightnessSensorValue value;

        /// <summary>
        /// Leaves value unassigned, so Value is null on an instance created through this
        /// constructor.
        /// </summary>
        private KnxBrightnessSensor() { }

        public KnxBrightnessSensor(ITelegramsSender telegramsSender) : base(telegramsSender)
        {
            value = new BrightnessSensorValue();
        }

        public KnxBrightnessSensor(string name, DeviceDatapoint feedbackDatapoint, ITelegramsSender telegramsSender) : base(EDeviceType.BrightnessSensor, name, feedbackDatapoint, telegramsSender)
        {
            value = new BrightnessSensorValue();
        }

        public KnxBrightnessSensor(ViewSingleDTO viewSingleDTO, ITelegramsSender telegramsSender) : base(viewSingleDTO, telegramsSender)
        {
            value = new BrightnessSensorValue();
            Datapoints.Add(new DeviceDatapoint(viewSingleDTO.FeedbackAddress, new DPTValueLux(), true, true, EDatapointRole.BrightnessGroupAddress));
        }

        /// <summary>
        /// True when at least one datapoint of the function is lux-typed, transmits, is not
        /// writable and has a group address. A datapoint with a set write flag or no group address
        /// does not count.
        /// </summary>
        public static bool IsBrightnessSensor(EpdFunction function)
            => function.Datapoints.Any(dp => (dp.DatapointType.ID == new DPTValueLux().ID || dp.DatapointType.ID == new DPTValueLux().ID) && dp.TransmitFlag && !dp.WriteFlag && dp.GroupAddresses.Count > 0);

        public BrightnessSensorValue Value { get { return value; } }

        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Sensors;

        public override void HandleTelegram(BelriniaTelegram telegram)
        {
            double brightness;
            // Telegrams for any other group address are ignored; the addresses are compared byte
            // by byte.
            if (telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(FeedbackDatapoint.GroupAddress)))
            {
                FeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                brightness = GetBrightness();

                // Exact comparison: a stored 120.0 and a new 120.0 raise nothing, while 130.5
                // replaces it and notifies once under the name Value.
                if (brightness != Value.Brightness)
                {
                    Value.Brightness = brightness;
                    OnValueChanged(nameof(Value));
                }
            }
        }
    }
}
