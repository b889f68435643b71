/*
 * Turns recorded KNX bus telegrams into time-ordered sensor values and builds group-address
 * filters for a device. For each telegram that carries a value, a fresh temporary device is built
 * from the real device's datapoints and settings, given the telegram, and its simple DTO value is
 * stored with the telegram's timestamp. Destination filters split each datapoint's group address
 * into numeric parts for two- or three-level addressing. ExtractValueFromSensor pulls one double
 * out of a value object whose concrete type depends on the device type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.SensorReport;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;
using GALNOTO.MessageBus.Common.Helpers;

namespace GALNOTO.MessageBus.Common.Helpers
{
    public class TelegramReport
    {
        
        /// <summary>
        /// CreateTempDevice has no case for MovementSensor or ValueSensor, so those types in this
        /// list throw there.
        /// </summary>
        public static List<EDeviceType> SupportedDeviceType = new List<EDeviceType>()
        {
            EDeviceType.BinarySensor,
            EDeviceType.BrightnessSensor,
            EDeviceType.CO2Sensor,
            EDeviceType.HumiditySensor,
            EDeviceType.MovementSensor,
            EDeviceType.NoiseSensor,
            EDeviceType.NumericSensor,
            EDeviceType.PercentageSensor,
            EDeviceType.PressureSensor,
            EDeviceType.TemperatureSensor,
            EDeviceType.ValueSensor,
            EDeviceType.WeatherStation,
            EDeviceType.WindSensor
        };


        /// <summary>
        /// An empty telegram list gives a report with an empty PeriodReport. CreateTempDevice's
        /// exceptions for unhandled types or unexpected datapoint counts propagate out of this
        /// method.
        /// </summary>
        public static ReportDTO GetValuesFromTelegramsForDevice(KnxDevice device, List<BelriniaTelegram> telegrams)
        {
            //create device temp
            SmartHomeDeviceDTO dtoData = null;
            ReportDTO report = new ReportDTO();
            
            foreach (var telegram in telegrams)
            {
                // A GroupValueRead is a request on the bus without a value, so it adds no entry to
                // the report.
                if (telegram.TelegramCommandType == ETelegramCommandType.TelegramCommandType.GroupValueRead) continue;

                // A new device is built for every telegram so that device-level state from an
                // earlier telegram is not carried into the next entry.
                var deviceTemp = CreateTempDevice(device);
                // Called on each new temporary device before that device handles the telegram.
                DatapointTypeConverter.GenerateDatapointTypesOfDataPointsTypeDTOs(deviceTemp);
                //handle telegram with DeviceTemp
                deviceTemp.HandleTelegram(telegram);
                //get simpleDTO from device + build data for ReportDTO
                dtoData = deviceTemp.GetSimpleDTO();
                // The value is kept as the DTO's object unchanged; ExtractValueFromSensor can
                // later cast it by device type to get a number.
                report.PeriodReport.Add(new Tuple<DateTime, object>(telegram.TimeStamp, dtoData.Value));
            }
            
            // Entries are ordered by timestamp, ascending, whatever order the telegrams came in.
            // List.Sort is not stable, so entries with equal timestamps may end up in any order.
            report.PeriodReport.Sort((x, y) => x.Item1.CompareTo(y.Item1));
            return report;
        }

        /// <summary>
        /// Returns null, not an empty list, when the device has no datapoints. For any
        /// hierarchyLevel other than 2 or 3, the first datapoint reaches the default case and
        /// throws.
        /// </summary>
        public static List<DestinationAddressFilter> CreateDestinationFilters(KnxDevice device, int hierarchyLevel = 3)
        {
            if (device.Datapoints.Count == 0) return null;
            List<DestinationAddressFilter> destinationAddressFilters = new List<DestinationAddressFilter>();
            foreach (var dataPoint in device.Datapoints)
            {
                // The weather station's wind-direction datapoint gets no filter.
                if(device is KnxWeatherStation weatherStation && weatherStation.WindDirectionFeedback == dataPoint) continue;
                string[] groupAddressSplit = dataPoint.GroupAddress.Split('/');

                switch (hierarchyLevel)
                {
                    case 3:
                        // Example: "1/2/3" gives MainGroup 1, MiddleGroup 2, SubGroup 3. Missing
                        // or non-numeric parts become null, so "1/2" gives SubGroup null.
                        destinationAddressFilters.Add(new DestinationAddressFilter()
                        {
                            MainGroup = ConvertStringToInt(groupAddressSplit.ElementAtOrDefault(0)),
                            MiddleGroup = ConvertStringToInt(groupAddressSplit.ElementAtOrDefault(1)),
                            SubGroup = ConvertStringToInt(groupAddressSplit.ElementAtOrDefault(2))
                        });
                        break;
                    case 2 when hierarchyLevel == 2:
                        // Example: "4/300" gives MainGroup 4 and SubGroup 300, and MiddleGroup is
                        // not set.
                        destinationAddressFilters.Add(new DestinationAddressFilter()
                        {
                            MainGroup = ConvertStringToInt(groupAddressSplit.ElementAtOrDefault(0)),
                            SubGroup = ConvertStringToInt(groupAddressSplit.ElementAtOrDefault(1))
                        });
                        break;
                    default:
                        throw new Exception("Unsupported address type");
                }
            }

            return destinationAddressFilters;
        }
        

        /// <summary>
        /// Returns null instead of throwing for null, empty or non-numeric text, because TryParse
        /// returns false for these.
        /// </summary>
        private static int? ConvertStringToInt(string intString)
        {
            if (!int.TryParse(intString, out int result)) return null;
            return result;
        }

        /// <summary>
        /// Builds a new device of the same type from the original's datapoints and its unit or type
        /// setting, with a fixed label as its name and null as the last argument. Single() throws
        /// unless the sensor has exactly one datapoint. Device types without a case throw
        /// InvalidOperationException.
        /// </summary>
        private static KnxDevice CreateTempDevice(KnxDevice device)
        {
            switch (device.DeviceType)
            {
                case EDeviceType.WeatherStation:
                    var weatherStation = (KnxWeatherStation)device;
                    // For the weather station, SingleOrDefault gives null for a role that is
                    // missing but throws if two datapoints share the role.
                    var temperatureActual = device.Datapoints.SingleOrDefault(d => d.DatapointRole == EDatapointRole.TemperatureFeedback);
                    var windSpeedUnit = device.Datapoints.SingleOrDefault(d => d.DatapointRole == EDatapointRole.WindFeedback);
                    var humidityFeedback =
                        device.Datapoints.SingleOrDefault(d => d.DatapointRole == EDatapointRole.HumidityFeedback);
                    return new KnxWeatherStation("Temperaturmessung", weatherStation.WindSpeedUnit, temperatureActual, windSpeedUnit,
                        humidityFeedback, device.Datapoints.SingleOrDefault(d => d.DatapointRole == EDatapointRole.AngleFeedback), null);
                case EDeviceType.HumiditySensor:
                    return new KnxHumiditySensor("Luftfeuchtigkeit", device.Datapoints.Single(), null);
                case EDeviceType.WindSensor:
                    return new KnxWindSensor("Windsensor", ((KnxWindSensor)device).WindSpeedUnit, device.Datapoints.Single(), null);
                case EDeviceType.PressureSensor:
                    return new KnxPressureSensor("Drucksensor", ((KnxPressureSensor)device).PressureType, device.Datapoints.Single(), null);
                case EDeviceType.TemperatureSensor:
                    return new KnxTemperatureSensor("Temperatursensor", device.Datapoints.Single(), null);
                case EDeviceType.BrightnessSensor:
                    return new KnxBrightnessSensor("Helligkeitssensor", device.Datapoints.Single(), null);
                case EDeviceType.BinarySensor:
                    return new KnxBinarySensor("Binärsensor", device.Datapoints.Single(), null);
                case EDeviceType.PercentageSensor:
                    return new KnxPercentageSensor("Prozentsensor", device.Datapoints.Single(), null);
                case EDeviceType.NoiseSensor:
                    return new KnxNoiseSensor("Lärmsensor", ((KnxNoiseSensor)device).NoiseSensorUnit, device.Datapoints.Single(), null);
                case EDeviceType.CO2Sensor:
                    return new KnxCO2Sensor("CO2-Sensor", device.Datapoints.Single(), null);
                case EDeviceType.NumericSensor:
                    return new KnxNumericSensor("Zahlensensor", device.Datapoints.Single(), null);
                case EDeviceType.EnergySensor:
                    return new KnxEnergySensor("Energiesensor", ((KnxEnergySensor)device).Unit, device.Datapoints.Single(), null);
                case EDeviceType.RainSensor:
                    return new KnxRainSensor("Regensensor", device.Datapoints.Single(), null);
                default:
                    throw new InvalidOperationException($"{device.DeviceType} is not implemented");
            }
        }

        /// <summary>
        /// The value must be the value class that matches deviceType, otherwise the cast throws
        /// InvalidCastException. A null value passes the cast but fails when its member is read.
        /// </summary>
        public static double? ExtractValueFromSensor(EDeviceType deviceType, object value, ESensorSubType? subType = null)
        {
            switch (deviceType)
            {
                case EDeviceType.WeatherStation:
                    WeatherStationValue weatherStationValue = (WeatherStationValue)value;
                    // For a weather station, a subType of null, or any subtype other than
                    // Temperature or Humidity, falls through to wind speed.
                    switch (subType)
                    {
                        case ESensorSubType.Temperature:
                            return weatherStationValue.Temperature;
                        case ESensorSubType.Humidity:
                            return weatherStationValue.Humidity;
                        default:
                            return weatherStationValue.WindSpeed;
                    }
                case EDeviceType.TemperatureSensor:
                    return ((TemperatureSensorValue)value).Temperature;
                case EDeviceType.WindSensor:
                    return ((WindSensorValue)value).WindSpeed;
                case EDeviceType.PressureSensor:
                    return ((PressureSensorValue)value).Pressure;
                case EDeviceType.BinarySensor:
                    // The binary value (a byte) is returned as a double, so a value of true or false
                    // is reported as a number.
                    return ((BinarySensorValue)value).BinaryValue;
                case EDeviceType.NoiseSensor:
                    return ((NoiseSensorValue)value).Noise;
                case EDeviceType.NumericSensor:
                    return ((NumericSensorValue)value).Figure;
                case EDeviceType.CO2Sensor:
                    return ((CO2SensorValue)value).CO2Level;
                case EDeviceType.BrightnessSensor:
                    return ((BrightnessSensorValue)value).Brightness;
                case EDeviceType.EnergySensor:
                    return ((EnergySensorValue)value).Figure;
                case EDeviceType.HumiditySensor:
                    return ((HumiditySensorValue)value).Humidity;
                case EDeviceType.PercentageSensor:
                    return ((PercentageSensorValue)value).Percentage;
                case EDeviceType.RainSensor:
                    return ((RainSensorValue)value).RainAmount;
                default:
                    // Unlisted device types return 0 instead of null, so they cannot be told apart
                    // from a real zero reading.
                    return 0;
            }
        }
    }
}
