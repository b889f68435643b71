/*
 * Builds history reports for sensor and binary-sensor devices from stored aggregates, adds
 * weather-service history for weather stations, and can collapse a yearly report into ISO-week
 * averages. The constructor also starts a timer that fires every hour; its first, immediate tick
 * does nothing. Each later tick gathers the past hour of values for each device of a supported
 * type in the current project. KNX devices read stored telegrams filtered by destination address,
 * devices whose history the provider reports as supported are skipped, and all other devices read
 * recorded value changes from the database. The values become min/max/average rows (one per sensor
 * subtype for weather stations) or binary change rows, and each row is saved synchronously through
 * the history data provider.
 */
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.SensorReport;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.History;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;
using GALNOTO.REST.Service.Services.Project;
using GALNOTO.REST.Service.Services.Telegrams;
using GALNOTO.REST.Service.Services.WeatherService;
using GALNOTO.Database.DAL.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GALNOTO.MessageBus.Common.Extensions;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Message.Database;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using KnxDevice = GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.KnxDevice;

namespace GALNOTO.REST.Service.Services.Report
{
    public class ReportService : IReportService
    {
        private static LogManagerFactory Log = LogManager.GetLogger<ReportService>();
        private Timer _telegramHourlyUpdateTimer;
        /// <summary>
        /// Set to true before the timer exists and cleared by the first callback, so the tick fired
        /// at construction (due time zero) returns at once and the first aggregation runs an hour
        /// later.
        /// </summary>
        private bool isFirstRun;
        private readonly ITelegramsService _telegramsService;
        private readonly IProjectsService _projectsService;
        private readonly IHistoryDataProvider _historyDataProvider;
        private readonly IWeatherService _weatherService;

        public ReportService(ITelegramsService telegramsService, IProjectsService projectsService, IHistoryDataProvider historyProvider, IWeatherService weather)
        {
            // Timer etc init
            isFirstRun = true;

            _telegramsService = telegramsService;
            // The timer starts immediately and repeats every hour.
            _telegramHourlyUpdateTimer = new Timer(OneHourValuesForSensorDevices, null, TimeSpan.Zero, TimeSpan.FromHours(1));
            // The timer is created before these fields are assigned; this relies on the immediate
            // first tick leaving through isFirstRun without touching any of them.
            _historyDataProvider = historyProvider;
            _projectsService = projectsService;
            _weatherService = weather;
        }

        /// <summary>
        /// interval and isYearly are only passed on to the weather service; isYearly also switches
        /// on the weekly grouping below.
        /// </summary>
        public async Task<List<HistoryDataDTO>> GenerateSensorReport(SmartHomeDevice device, DateTime fromDate, DateTime toDate, int interval, bool isYearly)
        {
            List<HistoryDataDTO> values = new();

            // Stored hourly aggregates for the device are copied into DTOs; weather data, if any,
            // is appended after them.
            values.AddRange(_historyDataProvider.GetHistoryForDevice(device, fromDate, toDate).Select(h => new HistoryDataDTO(h.SensorSubType, h.MaxValue, h.MinValue, h.AvgValue, h.HistoryExecutionTimeStamp)).ToList());

            if (device is IWeatherStation station)
            {
                if (!string.IsNullOrEmpty(station.GetCityName()))
                {
                    if (device is KnxWeatherStation knxWeatherStation)
                    {
                        // A KNX station pulls online weather only when at least one of
                        // temperature, humidity or wind feedback lacks a group address. The full
                        // weather history for the city is then appended, including subtypes the
                        // bus may already supply.
                        if (string.IsNullOrEmpty(knxWeatherStation.TemperatureFeedback?.GroupAddress) ||
                            string.IsNullOrEmpty(knxWeatherStation.HumidityFeedback?.GroupAddress) ||
                            string.IsNullOrEmpty(knxWeatherStation.WindFeedback?.GroupAddress))
                        {
                            List<HistoryDataDTO> fetchedWeather =
                                await _weatherService.GetHistoricalData(knxWeatherStation.City, fromDate, toDate, isYearly, interval);
                            values.AddRange(fetchedWeather);
                        }
                    }
                    else if (device is PluginWeatherStation)
                    {
                        List<HistoryDataDTO> fetchedWeather =
                            await _weatherService.GetHistoricalData(station.GetCityName(), fromDate, toDate, isYearly, interval);
                        values.AddRange(fetchedWeather);
                    }
                }
            }

            if (isYearly)
            {
                if (values.Any())
                {
                    // Groups by subtype, ISO week and ISO year, so week 1 of different years stay
                    // apart. Each group averages its max, min and avg values and is stamped with
                    // that week's Monday. Only weeks whose Monday lies in toDate's calendar year
                    // are kept: for a 2020 report, ISO week 1 of 2020 starts on Monday 30 December
                    // 2019 and is dropped.
                    values = values.GroupBy(h => new { h.SensorSubType, WeekOfYear = ISOWeek.GetWeekOfYear(h.HistoryExecution), Year = ISOWeek.GetYear(h.HistoryExecution) }).Select(
                        grouped => new HistoryDataDTO(grouped.Key.SensorSubType, grouped.Average(d => d.MaxValue), grouped.Average(d => d.MinValue), grouped.Average(d => d.AvgValue),
                            ISOWeek.ToDateTime(grouped.Key.Year, grouped.Key.WeekOfYear, DayOfWeek.Monday))).Where(h => h.HistoryExecution.Year == toDate.Year).OrderBy(h => h.HistoryExecution).ToList();
                }
            }

            return values;
        }

        /// <summary>
        /// Returns stored binary rows as they are, with no weather merge and no grouping.
        /// </summary>
        public List<BinaryHistoryDataDTO> GenerateBinarySensorReport(SmartHomeDevice device, DateTime fromDate, DateTime toDate)
        {
            var databaseValues = _historyDataProvider.GetBinaryHistoryForDevice(device, fromDate, toDate);
            return databaseValues.Select(d => new BinaryHistoryDataDTO(d.BinaryValue, d.HistoryExecutionTimeStamp)).ToList();
        }
        public async Task<List<HistoryDataDTO>> GenerateDeviceHistoryServerReport(Guid deviceId, DateTime fromDate, DateTime toDate,
            int interval)
        {
            try
            {
                // Any failure is logged and an empty list is returned, so callers get no data
                // instead of an exception.
                return await _historyDataProvider.FetchHistoryServerDataPluginDevice(deviceId, fromDate, toDate, interval);
            }
            catch (Exception ex)
            {
                Log.Error("[GenerateDeviceHistoryServerReport] Exception: " + ex.Message, ex);
            }
            return new List<HistoryDataDTO>();
        }


        public bool CheckIfDeviceSupportsHistoryData(Guid deviceId)
        {
            try
            {
                // Blocks on the asynchronous provider call. Any exception counts as unsupported,
                // so the method returns false. The hourly callback uses this to decide which
                // non-KNX devices to skip.
                return _historyDataProvider.CheckIfDeviceSupportsHistoryData(deviceId).GetAwaiter().GetResult();
            }
            catch (Exception e)
            {
                Log.Error($"Failed to retrieve history state for device {deviceId}", e);
                return false;
            }
        }

        private bool IsSupportedForHistoryData(SmartHomeDevice device)
        {
            // Only device types listed in TelegramReport.SupportedDeviceType take part in the
            // hourly aggregation.
            return TelegramReport.SupportedDeviceType.Contains(device.DeviceType);
        }

        private void OneHourValuesForSensorDevices(object state)
        {
            if (isFirstRun)
            {
                isFirstRun = false;
                return;
            }

            Log.Info("SmartHomeDeviceGenerator started...");

            try
            {
                // The window is the hour ending at the current UTC time as rounded by RoundedHour.
                // Every row saved in this tick is stamped with startTime, the start of that
                // window.
                DateTime now = DateTime.UtcNow.RoundedHour();
                DateTime startTime = now.AddHours(-1);

                // The device list is taken from the current project once per tick.
                var devices = _projectsService.Current.SmartHomeDevices.Values.Where(smartHomeDevice => IsSupportedForHistoryData(smartHomeDevice)).ToList();

                List<Tuple<DateTime, object>> values = new List<Tuple<DateTime, object>>();
                List<BelriniaTelegram> telegrams = null;

                foreach (SmartHomeDevice device in devices)
                {
                    if (device is KnxDevice knxdevice)
                    {
                        var destination = TelegramReport.CreateDestinationFilters(knxdevice);
                        telegrams = _telegramsService.QueryTelegrams(
                            new GetTelegramsRequest
                            {
                                DateFrom = startTime,
                                DateTo = now,
                                DestinationAddressFilters = TelegramsServiceHelper.MapDestinationAddressFilters(destination),
                            }).Messages;

                       // values is replaced on each pass, so every device is handled only with its
                       // own data.
                       values = TelegramReport.GetValuesFromTelegramsForDevice(knxdevice, telegrams).PeriodReport;
                    }
                    else if(CheckIfDeviceSupportsHistoryData(device.Id))
                        continue;

                    else
                        values = GetValuesFromDatabaseForDevice(device, startTime, now);

                    // Binary sensors store value changes, weather stations store one row per
                    // subtype, and every other type stores one min/max/avg row.
                    if (device.DeviceType == EDeviceType.BinarySensor)
                        HandleBinaryValues(device, values, startTime);

                    else if (device.DeviceType == EDeviceType.WeatherStation)
                        HandleWeatherStationValues(device, values, startTime);

                    else
                        HandleSensorValues(device, values, startTime);
                }
            }
            catch (Exception e)
            {
                // The try block wraps the whole loop, so one failing device ends this tick for
                // every device after it. The next attempt comes an hour later.
                Log.Error("Error on smart home device generator.", e);
            }
        }

        /// <summary>
        /// Each stored change is deserialized from JSON into the value class chosen by GetType. The
        /// list is sorted by timestamp so that HandleBinaryValues sees changes in order.
        /// </summary>
        private List<Tuple<DateTime, object>> GetValuesFromDatabaseForDevice(SmartHomeDevice device, DateTime start, DateTime end)
        {
            ReportDTO telegramValuesForDevice = new ReportDTO();
            var databaseValues = _historyDataProvider.GetDeviceValueChanges(device.GetSimpleDTO(), start, end);
            foreach (var databaseValue in databaseValues)
            {
                telegramValuesForDevice.PeriodReport.Add(new Tuple<DateTime, object>(databaseValue.HistoryExecutionTimeStamp, JsonConvert.DeserializeObject(databaseValue.DeviceValue, GetType(device.DeviceType))));
            }

            telegramValuesForDevice.PeriodReport.Sort((tuple1, tuple2) => tuple1.Item1.CompareTo(tuple2.Item1));

            return telegramValuesForDevice.PeriodReport;
        }

        /// <summary>
        /// Maps a device type to the value class used when deserializing. Any other type throws
        /// NotSupportedException, which the hourly callback catches and logs.
        /// </summary>
        private Type GetType(EDeviceType deviceType)
        {
            return deviceType switch
            {
                EDeviceType.Thermostat => typeof(NumericSensorValue),
                EDeviceType.TemperatureSensor => typeof(TemperatureSensorValue),
                EDeviceType.WindSensor => typeof(WindSensorValue),
                EDeviceType.WindSpeedSensor => typeof(WindSensorValue),
                EDeviceType.BrightnessSensor => typeof(BrightnessSensorValue),
                EDeviceType.BinarySensor => typeof(BinarySensorValue),
                EDeviceType.CO2Sensor => typeof(CO2SensorValue),
                EDeviceType.HumiditySensor => typeof(HumiditySensorValue),
                EDeviceType.RainSensor => typeof(RainSensorValue),
                _ => throw new NotSupportedException()
            };
        }

        private void HandleBinaryValues(SmartHomeDevice device, List<Tuple<DateTime, object>> sensorValues, DateTime timestamp)
        {
            if (sensorValues.Count == 0)
                return;

            // Holds the last value saved. It starts as null, which equals no double, so the first
            // value of the hour is always saved.
            double? locatesValue = null;

            foreach (Tuple<DateTime, object> time_sensor in sensorValues)
            {
                // .Value throws if no value can be extracted, and the callback's catch handles
                // that.
                double sensorValue = TelegramReport.ExtractValueFromSensor(device.DeviceType, time_sensor.Item2, null).Value;

                if (locatesValue == sensorValue)
                    continue;

                locatesValue = sensorValue;

                // Only changes are saved, all with the same hourly timestamp. For example, 0,1,1,0
                // yields three rows (0, 1, 0), each stamped with startTime.
                var binaryHistoryData = new BinaryHistoryData(device, (int)sensorValue, timestamp);
                // Wait blocks the timer thread until each save completes, keeping saves in order.
                _historyDataProvider.SaveBinaryHistoryData(binaryHistoryData).Wait();
            }
        }

        private void HandleSensorValues(SmartHomeDevice device, List<Tuple<DateTime, object>> sensorValues, DateTime timestamp)
        {
            if (sensorValues.Count == 0)
                return;

            List<double?> values = new();
            sensorValues.ForEach(cts => values.Add(TelegramReport.ExtractValueFromSensor(device.DeviceType, cts.Item2, null)));
            // Values that couldn't be extracted are dropped. For example, 20, null, 22, 24 gives
            // min 20, max 24 and avg 22.
            values = values.Where(v => v.HasValue).ToList();
            if (values.Count == 0)
                return;

            // values holds no nulls here, so Min/Max/Average are non-null.
            double? min = values.Min();
            double? max = values.Max();
            double? avg = values.Average();

            HistoryData data = new HistoryData(device, max.Value, min.Value, avg.Value, timestamp);
            _historyDataProvider.SaveHistoryData(data).Wait();
        }

        private void HandleWeatherStationValues(SmartHomeDevice device, List<Tuple<DateTime, object>> sensorValues, DateTime timestamp)
        {
            if (sensorValues.Count == 0)
                return;

            // Every value of ESensorSubType is tried against the same hour of samples. A subtype
            // with no extractable value is skipped, so a row is written only for subtypes the
            // station reported.
            var sensorSubTypes = Enum.GetValues(typeof(ESensorSubType)).OfType<ESensorSubType>().ToList();

            foreach (var type in sensorSubTypes)
            {
                // gets double? values for current type
                List<double?> values = new();
                sensorValues.ForEach(v => values.Add(TelegramReport.ExtractValueFromSensor(device.DeviceType, v.Item2, type)));

                values = values.Where(doc => doc.HasValue).ToList();

                if (values.Count == 0)
                    continue;

                double? min = values.Min();
                double? max = values.Max();
                double? avg = values.Average();

                // Rows for all subtypes share the hour's start timestamp and are told apart by the
                // subtype.
                HistoryData data = new HistoryData(device, type, max.Value, min.Value, avg.Value, timestamp);
                _historyDataProvider.SaveHistoryData(data).Wait();
            }
        }
    }
}
