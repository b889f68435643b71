/*
 * Models a weather station whose readings arrive from a plug-in as JSON and are mirrored onto the
 * KNX bus. The constructor builds Datapoints with one entry for each configured address, each
 * tagged with a role, and the feedback properties find and cache the entry for their role on first
 * read. HandleValueChanged copies each reading it receives into the shared Value object, raises a
 * change notification when the reading differs, and then writes it to that role's group address
 * through the telegram sender. A per-reading flag records whether the latest update carried that
 * reading.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using Newtonsoft.Json.Linq;
    using GALNOTO.MessageBus.Common.Interfaces;
    using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
    using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
    using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

    /// <summary>
    /// Native plug-in weather station device.
    /// </summary>
    public class PluginWeatherStation
        : PluginDevice, IWeatherStation, IKNXTelegramHandle
    {
        /// <summary>
        /// Kept here as well as passed to the base class, because HandleValueChanged sends its
        /// feedback writes through it.
        /// </summary>
        private ITelegramsSender telegramsSender;
        /// <summary>
        /// Caches for the feedback properties below. Each stays null while no datapoint has its
        /// role, so the lookup runs again on every read until a match exists.
        /// </summary>
        private DeviceDatapoint temperatureFeedback;
        private DeviceDatapoint windFeedback;
        private DeviceDatapoint humidityFeedback;
        private DeviceDatapoint windDirectionFeedback;

        public PluginWeatherStation(
                    Guid deviceId,
                    string name,
                    int iconId,
                    string city,
                    EWindSpeedUnit unit,
                    string temperatureAddress,
                    string windAddress,
                    string humidityAddress,
                    string windDirectionAddress,
                    IPluginCommunication pluginCommunication,
                    ITelegramsSender telegramsSender)
                : base(pluginCommunication, telegramsSender)
        {
            this.Id = deviceId;
            this.Name = name;
            this.City = city;
            this.WindSpeedUnit = unit;
            this.DeviceType = EDeviceType.WeatherStation;
            // Created once and never replaced, because the property is get-only.
            // HandleValueChanged updates it in place, so any holder of this reference sees new
            // readings.
            this.Value = new WeatherStationValue();
            this.IconId = iconId;

            // A datapoint is added only for an address that is not null or empty. For example,
            // passing "" as humidityAddress leaves HumidityFeedback null, and humidity readings
            // are then stored and notified but never written to the bus.
            this.Datapoints = new List<DeviceDatapoint>();
            if (!String.IsNullOrEmpty(temperatureAddress))
            {
                // Each role gets its own datapoint type: temperature, wind speed, humidity and
                // angle, in that order below.
                this.Datapoints.Add(new DeviceDatapoint(
                        temperatureAddress,
                        new TaldaLor.API.Model.DatapointTypes.DPTValueTemp(),
                        true, true,
                        EDatapointRole.TemperatureFeedback));
            }
            if (!String.IsNullOrEmpty(windAddress))
            {
                this.Datapoints.Add(new DeviceDatapoint(
                        windAddress,
                        new TaldaLor.API.Model.DatapointTypes.DPTValueWsp(),
                        true, true,
                        EDatapointRole.WindFeedback));
            }
            if (!String.IsNullOrEmpty(humidityAddress))
            {
                this.Datapoints.Add(new DeviceDatapoint(
                        humidityAddress,
                        new TaldaLor.API.Model.DatapointTypes.DPTValueHumidity(),
                        true, true,
                        EDatapointRole.HumidityFeedback));
            }
            if (!String.IsNullOrEmpty(windDirectionAddress))
            {
                this.Datapoints.Add(new DeviceDatapoint(
                        windDirectionAddress,
                        new TaldaLor.API.Model.DatapointTypes.DPTAngle(),
                        true, true,
                        EDatapointRole.WindDirectionFeedback));
            }

            this.telegramsSender = telegramsSender;
        }

        /// <summary>
        /// Gets or sets the city of the weather station.
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// Gets the current value.
        /// </summary>
        public WeatherStationValue Value { get; }

        /// <summary>
        /// Gets the current wind speed unit.
        /// </summary>
        public EWindSpeedUnit WindSpeedUnit { get; set; }

        /// <summary>
        /// Get the city of the weather station
        /// </summary>
        public string GetCityName()
        {
            return this.City;
        }

        /// <summary>
        /// Get current unit of the weather station
        /// </summary>
        public EWindSpeedUnit GetCurrentUnit()
        {
            return this.WindSpeedUnit;
        }

        /// <summary>
        /// Gets the temperature feedback Datapoint.
        /// </summary>
        public DeviceDatapoint TemperatureFeedback
        {
            get
            {
                // Once a match is cached, it is returned even if Datapoints is later replaced.
                // SingleOrDefault throws if the list holds more than one datapoint with this role.
                // The constructor adds at most one, but the setter allows any list.
                return this.temperatureFeedback ??
                    (this.temperatureFeedback = this.Datapoints
                        .SingleOrDefault(dp =>
                        dp.DatapointRole == EDatapointRole.TemperatureFeedback));
            }
        }

        /// <summary>
        /// Gets the wind feedback Datapoint.
        /// </summary>
        public DeviceDatapoint WindFeedback
        {
            get
            {
                return this.windFeedback ??
                    (this.windFeedback = this.Datapoints
                        .SingleOrDefault(dp =>
                        dp.DatapointRole == EDatapointRole.WindFeedback));
            }
        }

        /// <summary>
        /// Gets the humidity feedback Datapoint.
        /// </summary>
        public DeviceDatapoint HumidityFeedback
        {
            get
            {
                return this.humidityFeedback ??
                    (this.humidityFeedback = this.Datapoints
                        .SingleOrDefault(dp =>
                        dp.DatapointRole == EDatapointRole.HumidityFeedback));
            }
        }

        /// <summary>
        /// Gets the wind direction feedback Datapoint.
        /// </summary>
        public DeviceDatapoint WindDirectionFeedback
        {
            get
            {
                return this.windDirectionFeedback ??
                    (this.windDirectionFeedback = this.Datapoints
                    .SingleOrDefault(dp =>
                        dp.DatapointRole == EDatapointRole.WindDirectionFeedback));
            }
        }

        /// <summary>
        /// Gets the datapoints.
        /// </summary>
        public List<DeviceDatapoint> Datapoints { get; set; }

        /// <summary>
        /// Gets a value indicating whether the primary temperature value is used.
        /// </summary>
        public bool IsUsingPrimaryTemperatureValue { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the primary humidity value is used.
        /// </summary>
        public bool IsUsingPrimaryHumidityValue { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the primary speed value is used.
        /// </summary>
        public bool IsUsingPrimaryWindSpeedValue { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the primary wind direction value is used.
        /// </summary>
        public bool IsUsingPrimaryWindDirectionValue { get; private set; }

        /// <summary>
        /// Is called when a knx telegram should be handled by the tile.
        /// </summary>
        /// <param name="telegram">
        /// The telegram.
        /// </param>
        public void HandleTelegram(BelriniaTelegram telegram)
        {
        }

        /// <summary>
        /// Is called to handle a changed state.
        /// </summary>
        /// <param name="deviceValue">The new value as a JSON token</param>
        public override void HandleValueChanged(JToken deviceValue)
        {
            // JSON fields that are absent deserialize to null or empty, and each reading below
            // uses that as its "not in this update" case.
            var value = deviceValue.ToObject<WeatherStationValue>();

            // A missing reading clears its flag and leaves the stored value untouched, so the last
            // known temperature survives updates that omit it.
            if (value.Temperature != null)
            {
                this.IsUsingPrimaryTemperatureValue = true;
                // The notification fires only on a real change, but the bus write below runs on
                // every update that carries a temperature, even an unchanged one.
                if (value.Temperature != this.Value.Temperature)
                {
                    this.Value.Temperature = value.Temperature;
                    this.OnValueChanged("Temperature");
                }

                if (this.TemperatureFeedback != null)
                {
                    // Invariant formatting keeps a dot as the decimal separator whatever the host
                    // culture is. For example, 21.5 is sent as "21.5", not "21,5".
                    this.telegramsSender.SendCommand(
                        this.TemperatureFeedback.GroupAddress,
                        this.Value.Temperature.HasValue ? this.Value.Temperature.Value
                                    .ToString(CultureInfo.InvariantCulture) : null,
                        this.TemperatureFeedback.DatapointType.ID,
                        KnxCommandType.Write);
                }
            }
            else
            {
                this.IsUsingPrimaryTemperatureValue = false;
            }

            // Follows the same steps as temperature: set the flag, notify on change, then write if
            // a wind datapoint exists. Listeners receive the name "Wind" for this reading.
            if (value.WindSpeed != null)
            {
                this.IsUsingPrimaryWindSpeedValue = true;
                if (value.WindSpeed != this.Value.WindSpeed)
                {
                    this.Value.WindSpeed = value.WindSpeed;
                    this.OnValueChanged("Wind");
                }

                if (this.WindFeedback != null)
                {
                    this.telegramsSender.SendCommand(
                        this.WindFeedback.GroupAddress,
                        this.Value.WindSpeed.HasValue ? this.Value.WindSpeed.Value
                                    .ToString(CultureInfo.InvariantCulture) : null,
                        this.WindFeedback.DatapointType.ID,
                        KnxCommandType.Write);
                }
            }
            else
            {
                this.IsUsingPrimaryWindSpeedValue = false;
            }

            // Follows the same steps as temperature, with the notification name "Humidity".
            if (value.Humidity != null)
            {
                this.IsUsingPrimaryHumidityValue = true;
                if (value.Humidity != this.Value.Humidity)
                {
                    this.Value.Humidity = value.Humidity;
                    this.OnValueChanged("Humidity");
                }

                if (this.HumidityFeedback != null)
                {
                    this.telegramsSender.SendCommand(
                        this.HumidityFeedback.GroupAddress,
                        this.Value.Humidity.HasValue ? this.Value.Humidity.Value
                                    .ToString(CultureInfo.InvariantCulture) : null,
                        this.HumidityFeedback.DatapointType.ID,
                        KnxCommandType.Write);
                }
            }
            else
            {
                this.IsUsingPrimaryHumidityValue = false;
            }

            // Wind direction is a string, so an empty string counts as missing, just like null.
            if (!String.IsNullOrEmpty(value.WindDirection))
            {
                this.IsUsingPrimaryWindDirectionValue = true;
                if (this.Value.WindDirection != value.WindDirection)
                {
                    this.Value.WindDirection = value.WindDirection;
                    this.OnValueChanged("WindDirectionValue");
                }

                if (this.WindDirectionFeedback != null)
                {
                    // The direction string is written exactly as received, with no numeric
                    // formatting.
                    this.telegramsSender.SendCommand(
                        this.WindDirectionFeedback.GroupAddress,
                        this.Value.WindDirection,
                        this.WindDirectionFeedback.DatapointType.ID,
                        KnxCommandType.Write);
                }
            }
            else
            {
                this.IsUsingPrimaryWindDirectionValue = false;
            }
        }

        /// <summary>
        /// Explicit interface implementation that forwards to the inherited OnValueChanged. Code
        /// holding only an IWeatherStation reference can raise notifications through it.
        /// </summary>
        void IWeatherStation.OnValueChanged(string property)
        {
            this.OnValueChanged(property);
        }

        /// <summary>
        /// Places this device in the plug-in device group, whatever its device type.
        /// </summary>
        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.PluginDevice;
    }
}
