/*
 * Sensor report contract. Numeric history for a device covers a date range at an int interval,
 * with a yearly flag. There is also a synchronous binary-sensor variant without an interval, a
 * history-server report keyed by device Guid, and a support check by Guid.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.SensorReport;

namespace GALNOTO.REST.Service.Services.Report
{
    public interface IReportService
    {
        Task<List<HistoryDataDTO>> GenerateSensorReport(SmartHomeDevice device, DateTime fromDate, DateTime toDate, int interval, bool isYearly);
        List<BinaryHistoryDataDTO> GenerateBinarySensorReport(SmartHomeDevice device, DateTime fromDate, DateTime toDate);
        Task<List<HistoryDataDTO>> GenerateDeviceHistoryServerReport(Guid deviceId, DateTime fromDate, DateTime toDate, int interval);
        bool CheckIfDeviceSupportsHistoryData(Guid deviceId);
    }
}
