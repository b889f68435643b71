/*
 * Wind speed sensor: the bus reports m/s, and ConvertWindSpeed turns that into the chosen unit
 * before storing. HandleTelegram filters by the feedback address, converts the value and notifies
 * only when the converted value changes. ConvertWindSpeed is static and also used by
 * KnxWeatherStation, so both devices convert the same way.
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
    /// <summary>Wind speed sensor (DPT 9.005, m/s on the bus) shown in the chosen unit.</summary>
    public class KnxWindSensor : KnxSensor, IWindSensor
    {
        public KnxWindSensor(string name, EWindSpeedUnit windSpeedUnit, DeviceDatapoint feedbackDatapoint, ITelegramsSender telegramsSender)
            : base(EDeviceType.WindSensor, name, feedbackDatapoint, telegramsSender)
        {
            Value = new WindSensorValue();
            WindSpeedUnit = windSpeedUnit;
        }

        public KnxWindSensor(WindSensorDTO dto, ITelegramsSender telegramsSender) : base(dto, telegramsSender)
        {
            Value = new WindSensorValue();
            WindSpeedUnit = dto.WindSpeedUnit;
            Datapoints.Add(new DeviceDatapoint(dto.FeedbackAddress, new DPTValueWsp(), true, true, EDatapointRole.WindFeedback));
        }

        public WindSensorValue Value { get; }

        /// <summary>
        /// Changing the unit affects only the next telegram; the value already stored is not
        /// recomputed.
        /// </summary>
        public EWindSpeedUnit WindSpeedUnit { get; set; }

        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Sensors;

        /// <summary>Converts a speed in m/s to the unit.</summary>
        public static double ConvertWindSpeed(double metersPerSecond, EWindSpeedUnit unit)
        {
            switch (unit)
            {
                case EWindSpeedUnit.KmPerH:
                    // For example, 10 m/s times 3.6 gives 36 km/h, rounded to two decimals.
                    return System.Math.Round(metersPerSecond * 3.6, 2);
                case EWindSpeedUnit.Knots:
                    // Converts via km/h: 10 m/s gives 36 / 1.852 = 19.438..., which rounds to
                    // 19.44 knots.
                    return System.Math.Round(metersPerSecond * 3.6 / 1.852, 2);
                default:
                    // Every other unit, including m/s, returns the input unchanged and unrounded.
                    return metersPerSecond;
            }
        }

        public override void HandleTelegram(BelriniaTelegram telegram)
        {
            if (!telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(FeedbackDatapoint.GroupAddress)))
                return;
            FeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
            // Compared after conversion, so for km/h or knots a change smaller than the
            // two-decimal rounding step raises no event.
            var speed = ConvertWindSpeed(((DPTValueWsp)FeedbackDatapoint.DatapointType).GetValue(), WindSpeedUnit);
            if (speed != Value.WindSpeed)
            {
                Value.WindSpeed = speed;
                OnValueChanged(nameof(Value));
            }
        }
    }
}
