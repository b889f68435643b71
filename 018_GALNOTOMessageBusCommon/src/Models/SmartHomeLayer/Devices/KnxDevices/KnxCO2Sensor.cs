/*
 * Models a KNX air-quality sensor that keeps its latest CO2 level in a value object. A telegram
 * for the feedback datapoint's group address is decoded by the datapoint type and read back as a
 * double. The level is stored only when it differs from the current one, which raises a change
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
    public class KnxCO2Sensor : KnxSensor, ICO2Sensor
    {
        private readonly CO2SensorValue value;

        private KnxCO2Sensor() { }

        public KnxCO2Sensor(ITelegramsSender telegramsSender) : base(telegramsSender)
        {
            value = new CO2SensorValue();
        }

        public KnxCO2Sensor(string name, DeviceDatapoint feedbackDatapoint, ITelegramsSender telegramsSender) : base(EDeviceType.CO2Sensor, name, feedbackDatapoint, telegramsSender)
        {
            value = new CO2SensorValue();
        }

        public KnxCO2Sensor(ViewSingleDTO viewSingleDTO, ITelegramsSender telegramsSender) : base(viewSingleDTO, telegramsSender)
        {
            value = new CO2SensorValue();
            Datapoints.Add(new DeviceDatapoint(viewSingleDTO.FeedbackAddress, new DPTValueAirQuality(), true, true, EDatapointRole.BrightnessGroupAddress));
        }

        /// <summary>
        /// Matches a function with at least one transmitting, non-writable air-quality datapoint
        /// that has a group address.
        /// </summary>
        public static bool IsCO2Sensor(EpdFunction function)
            => function.Datapoints.Any(dp => dp.DatapointType.ID == new DPTValueAirQuality().ID && dp.TransmitFlag && !dp.WriteFlag && dp.GroupAddresses.Count > 0);

        public CO2SensorValue Value { get { return value; } }

        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Sensors;

        public override void HandleTelegram(BelriniaTelegram telegram)
        {
            double CO2Level;
            if (telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(FeedbackDatapoint.GroupAddress)))
            {
                // Decoding fills the datapoint type's state, which GetValue on the next line
                // reads, so these two steps must stay in this order.
                FeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                // The cast needs the feedback datapoint's type to be DPTValueAirQuality; any other
                // type throws InvalidCastException here.
                CO2Level = ((DPTValueAirQuality)FeedbackDatapoint.DatapointType).GetValue();

                // Unchanged readings, such as 800 followed by 800, raise no notification.
                if (CO2Level != Value.CO2Level)
                {
                    Value.CO2Level = CO2Level;
                    OnValueChanged(nameof(Value));
                }
            }
        }
    }
}
