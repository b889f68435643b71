/*
 * Declares device history reads and writes over two series, HistoryData and BinaryHistoryData,
 * along with per-device value changes and history queries for plugin devices keyed by Guid. Reads
 * take a from/to DateTime window. Saves are asynchronous and return the saved record.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GALNOTO.Database.DAL.Models;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.SensorReport;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.History;

namespace GALNOTO.Database.DAL.Interfaces
{
    public interface IHistoryDataProvider
    {
        List<HistoryData> GetHistoryForDevice(SmartHomeDevice device, DateTime from, DateTime to);

        List<BinaryHistoryData> GetBinaryHistoryForDevice(SmartHomeDevice device, DateTime from, DateTime to);

        /// <summary>
        /// The device id defaults to null, so a caller may save data without naming a device.
        /// </summary>
        Task<HistoryData> SaveHistoryData(HistoryData data, string shlDeviceId = null);

        Task<BinaryHistoryData> SaveBinaryHistoryData(BinaryHistoryData data, string shlDeviceGuid = null);

        /// <summary>
        /// Deletion is keyed by a device Guid string and reports its outcome as a bool.
        /// </summary>
        bool DeleteHistoryDataItem(string shlDeviceGuid);

        bool DeleteBinaryHistoryDataItem(string shlDeviceGuid);

        Task SaveDeviceValueChanges(SmartHomeDeviceDTO device);

        List<DeviceValueChange> GetDeviceValueChanges(SmartHomeDeviceDTO device, DateTime startDateTime, DateTime endDateTime);

        Task<List<HistoryDataDTO>> FetchHistoryServerDataPluginDevice(Guid deviceId, DateTime dateBegin, DateTime dateEnd, int interval);

        Task<bool> CheckIfDeviceSupportsHistoryData(Guid deviceId);
    }
}
