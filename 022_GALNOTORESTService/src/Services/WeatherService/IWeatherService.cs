/*
 * Declares weather operations: seeding values from a weather station, and querying a city's
 * history over a time range, where interval is 24 unless the caller passes another value.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.SensorReport;

namespace GALNOTO.REST.Service.Services.WeatherService
{
    public interface IWeatherService
    {
        Task InitializeWeatherValues(IWeatherStation weatherStation);
        Task<List<HistoryDataDTO>> GetHistoricalData(string city, DateTime from, DateTime to, bool isYearly, int interval = 24);
    }
}
