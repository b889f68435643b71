/*
 * Weather station with up to four optional feedback datapoints: temperature, wind speed, humidity
 * and wind direction, each located by role. HandleTelegram picks the first datapoint whose group
 * address matches the telegram and decodes the payload with it. It then writes the matching field
 * of Value according to the role and notifies. City and WindSpeedUnit are kept with the device,
 * and wind speed is converted to that unit. IsWeatherStation classifies functions statically, and
 * Execute refuses every command.
 */
using System.Linq;
using Newtonsoft.Json;
using TaldaLor.API.Model.DatapointTypes;
using TaldaLor.Interface.Util;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices
{
    /// <summary>
    /// Weather station on the bus: temperature (DPT 9.001), wind speed (DPT 9.005), humidity
    /// (DPT 9.007) and wind direction (DPT 5.003), each optional; the forecast part of the value is
    /// filled by the weather service for the city.
    /// </summary>
    public class KnxWeatherStation : KnxDevice, IWeatherStation
    {
        public KnxWeatherStation(string name, EWindSpeedUnit windSpeedUnit, DeviceDatapoint temperatureFeedback, DeviceDatapoint windFeedback,
                                 DeviceDatapoint humidityFeedback, DeviceDatapoint windDirectionFeedback, ITelegramsSender telegramsSender)
            : base(EDeviceType.WeatherStation, name, telegramsSender)
        {
            Value = new WeatherStationValue();
            WindSpeedUnit = windSpeedUnit;
            // AddWithRole skips nulls, so a sensor that was not supplied leaves no datapoint and
            // its lookup returns null.
            AddWithRole(temperatureFeedback, EDatapointRole.TemperatureFeedback);
            AddWithRole(windFeedback, EDatapointRole.WindFeedback);
            AddWithRole(humidityFeedback, EDatapointRole.HumidityFeedback);
            // Wind direction uses the AngleFeedback role; WindDirectionFeedback and the
            // HandleTelegram switch look it up by that role.
            AddWithRole(windDirectionFeedback, EDatapointRole.AngleFeedback);
        }

        public KnxWeatherStation(WeatherStationDTO dto, ITelegramsSender telegramsSender) : base(dto, telegramsSender)
        {
            Value = new WeatherStationValue();
            City = dto.City;
            WindSpeedUnit = dto.WindSpeedUnit;
            // A null or empty address skips that datapoint, so the DTO can describe a station with
            // any subset of the four sensors.
            if (!string.IsNullOrEmpty(dto.TemperatureAddress))
                Datapoints.Add(new DeviceDatapoint(dto.TemperatureAddress, new DPTValueTemp(), true, true, EDatapointRole.TemperatureFeedback));
            if (!string.IsNullOrEmpty(dto.WindAddress))
                Datapoints.Add(new DeviceDatapoint(dto.WindAddress, new DPTValueWsp(), true, true, EDatapointRole.WindFeedback));
            if (!string.IsNullOrEmpty(dto.HumidityAddress))
                Datapoints.Add(new DeviceDatapoint(dto.HumidityAddress, new DPTValueHumidity(), true, true, EDatapointRole.HumidityFeedback));
            if (!string.IsNullOrEmpty(dto.WindDirectionAddress))
                Datapoints.Add(new DeviceDatapoint(dto.WindDirectionAddress, new DPTAngle(), true, true, EDatapointRole.AngleFeedback));
        }

        /// <summary>
        /// Sets the role before adding, so the role-based properties and the HandleTelegram switch
        /// can find the datapoint.
        /// </summary>
        private void AddWithRole(DeviceDatapoint datapoint, EDatapointRole role)
        {
            if (datapoint == null)
                return;
            datapoint.DatapointRole = role;
            Datapoints.Add(datapoint);
        }

        [JsonIgnore]
        public DeviceDatapoint TemperatureFeedback => Datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.TemperatureFeedback);

        [JsonIgnore]
        public DeviceDatapoint WindFeedback => Datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.WindFeedback);

        [JsonIgnore]
        public DeviceDatapoint HumidityFeedback => Datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.HumidityFeedback);

        [JsonIgnore]
        public DeviceDatapoint WindDirectionFeedback => Datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.AngleFeedback);

        public WeatherStationValue Value { get; }

        public string City { get; set; }

        /// <summary>
        /// Returns City as stored, which is null when neither the DTO nor a setter provided it.
        /// </summary>
        public string GetCityName() => City;

        public EWindSpeedUnit WindSpeedUnit { get; set; }

        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Sensors;

        /// <summary>A function with a transmitting temperature datapoint and a wind speed or humidity one.</summary>
        public static bool IsWeatherStation(EpdFunction function)
        {
            // True when any datapoint has the given type ID, the transmit flag and at least one
            // group address.
            bool Has(string id) => function.Datapoints.Any(dp => dp.DatapointType.ID == id && dp.TransmitFlag && dp.GroupAddresses.Count > 0);
            // Temperature is required, plus wind speed or humidity. Temperature with humidity
            // qualifies; wind speed with humidity but no temperature does not.
            return Has(DPTValueTemp.IDENTIFIER) && (Has(DPTValueWsp.IDENTIFIER) || Has(DPTValueHumidity.IDENTIFIER));
        }

        /// <summary>
        /// Explicit interface member that forwards to the device's own OnValueChanged, so code
        /// holding an IWeatherStation can raise the notification.
        /// </summary>
        void IWeatherStation.OnValueChanged(string property) => OnValueChanged(property);

        public override void HandleTelegram(BelriniaTelegram telegram)
        {
            // The first match in list order wins; if two datapoints share an address, only the
            // earlier one is updated. Null entries are skipped.
            var datapoint = Datapoints.FirstOrDefault(dp => dp != null && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(dp.GroupAddress)));
            if (datapoint == null)
                return;
            datapoint.DatapointType.HandleTelegram(telegram.Payload);
            switch (datapoint.DatapointRole)
            {
                case EDatapointRole.TemperatureFeedback:
                    Value.Temperature = ((DPTValueTemp)datapoint.DatapointType).GetValue();
                    break;
                case EDatapointRole.WindFeedback:
                    // Converted with the station's current unit; for example, 10 m/s becomes 36
                    // km/h.
                    Value.WindSpeed = KnxWindSensor.ConvertWindSpeed(((DPTValueWsp)datapoint.DatapointType).GetValue(), WindSpeedUnit);
                    break;
                case EDatapointRole.HumidityFeedback:
                    Value.Humidity = ((DPTValueHumidity)datapoint.DatapointType).GetValue();
                    break;
                case EDatapointRole.AngleFeedback:
                    // The cast to int truncates, so 44.9 degrees is converted as 44.
                    Value.WindDirection = ConverterExtensions.ConvertAngleToStringRepresentation((int)((DPTAngle)datapoint.DatapointType).GetValue());
                    break;
                default:
                    // An unknown role still has its datapoint decode the payload, but raises no
                    // notification.
                    return;
            }
            // No equality check here: every recognised telegram notifies, even if the value did
            // not change.
            OnValueChanged(nameof(Value));
        }

        /// <summary>
        /// The station only reports, so every command is refused.
        /// </summary>
        public override bool Execute(SmartHomeCommandModel command) => false;
    }
}
