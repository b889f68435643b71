/*
 * Models a KNX humidity sensor whose feedback datapoint decodes relative humidity from bus
 * telegrams. IsHumiditySensor picks qualifying functions, and the constructors either attach or
 * accept the feedback datapoint. HandleTelegram then decodes matching telegrams into the shared
 * HumiditySensorValue, raising a change notification only when the reading differs.
 */
using System.Linq;
using TaldaLor.API.Model;
using TaldaLor.API.Model.Datapoint;
using TaldaLor.API.Model.DatapointTypes;
using TaldaLor.Interface.Util;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices
{
    public class KnxHumiditySensor : KnxSensor, IHumiditySensor
    {
        private readonly HumiditySensorValue value;

        #region Constructor
        private KnxHumiditySensor()
        {

        }

        public KnxHumiditySensor(ITelegramsSender telegramsSender) : base(telegramsSender)
        {
            value = new HumiditySensorValue();
        }

        public KnxHumiditySensor(string name, DeviceDatapoint feedbackDatapoint, ITelegramsSender telegramsSender)
            : base(EDeviceType.HumiditySensor, name, feedbackDatapoint, telegramsSender)
        {
            value = new HumiditySensorValue();
        }

        public KnxHumiditySensor(ViewSingleDTO viewSingleDTO, ITelegramsSender telegramsSender) : base(viewSingleDTO, telegramsSender)
        {
            value = new HumiditySensorValue();
            Datapoints.Add(new DeviceDatapoint(viewSingleDTO.FeedbackAddress, new DPTValueHumidity(), true, true, EDatapointRole.Feedback));
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// True when any datapoint is of the humidity type, is transmitted but not writable, and
        /// has at least one group address. Unlike the energy sensor, several addresses are allowed.
        /// </summary>
        public static bool IsHumiditySensor(EpdFunction function)
            => function.Datapoints.Any(dp => 
            dp.DatapointType.ID == DatapointTypes.ValueHumidity && 
            dp.TransmitFlag &&
            !dp.WriteFlag && 
            dp.GroupAddresses.Count > 0);

        public HumiditySensorValue Value { get { return value; } }

        #endregion

        #region Public Methods
        public override void HandleTelegram(BelriniaTelegram telegram)
        {
            double figure;
            // Only telegrams sent to the feedback group address are decoded; all others are
            // ignored.
            if (telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(FeedbackDatapoint.GroupAddress)))
            {
                FeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                // The cast assumes the feedback datapoint is a DPTValueHumidity, as the DTO
                // constructor creates. A datapoint of another type passed to the name constructor
                // makes this throw InvalidCastException. Decoding on the previous line must come
                // first.
                figure = ((DPTValueHumidity)FeedbackDatapoint.DatapointType).GetValue();
                if (figure != Value.Humidity) 
                {
                    value.Humidity = figure;
                    OnValueChanged(nameof(value));
                }
            }

        }
        #endregion

        #region Public  Override Properties
        public override EDeviceGroupType DeviceGroupType { get { return EDeviceGroupType.Sensors; } }
        #endregion
    }
}
