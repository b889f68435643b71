/*
 * Temperature sensor that watches its feedback group address, decodes the temperature and notifies
 * only on change. It also carries the display range MinimalTemperature to MaximalTemperature. The
 * DTO constructor takes the range from the DTO and builds a DPTValueTemp datapoint; the name
 * constructor leaves the defaults of 0 and 50.
 */
using System.Linq;
using TaldaLor.API.Model.DatapointTypes;
using TaldaLor.Interface.Util;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices
{
    /// <summary>Temperature sensor (DPT 9.001) with the range its display uses.</summary>
    public class KnxTemperatureSensor : KnxSensor, ITemperatureSensor
    {
        public KnxTemperatureSensor(string name, DeviceDatapoint feedbackDatapoint, ITelegramsSender telegramsSender)
            : base(EDeviceType.TemperatureSensor, name, feedbackDatapoint, telegramsSender)
        {
            Value = new TemperatureSensorValue();
        }

        public KnxTemperatureSensor(TemperatureSensorDTO dto, ITelegramsSender telegramsSender) : base(dto, telegramsSender)
        {
            Value = new TemperatureSensorValue();
            // The DTO values replace both defaults, including the initializer's 50.
            MinimalTemperature = dto.MinimalTemperature;
            MaximalTemperature = dto.MaximalTemperature;
            Datapoints.Add(new DeviceDatapoint(dto.FeedbackAddress, new DPTValueTemp(), true, true, EDatapointRole.TemperatureFeedback));
        }

        public TemperatureSensorValue Value { get; }

        public double MinimalTemperature { get; set; }

        /// <summary>
        /// Defaults to 50; MinimalTemperature defaults to 0, the default for double.
        /// </summary>
        public double MaximalTemperature { get; set; } = 50;

        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Sensors;

        public override void HandleTelegram(BelriniaTelegram telegram)
        {
            if (!telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(FeedbackDatapoint.GroupAddress)))
                return;
            FeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
            var temperature = ((DPTValueTemp)FeedbackDatapoint.DatapointType).GetValue();
            // Exact comparison: 21.0 followed by 21.0 raises nothing, while 21.0 followed by 21.01
            // notifies.
            if (temperature != Value.Temperature)
            {
                Value.Temperature = temperature;
                OnValueChanged(nameof(Value));
            }
        }
    }
}
