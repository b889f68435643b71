// The device value history provider that 022 takes as IHistoryDataProvider and no file of the first commit holds:
// hourly sensor history (history_data), binary states (binary_history_data) and device value changes
// (device_value_change). The history server of a plugin device is reached through the plugin connection of the
// caller (the two functions given to the constructor); without them the stored history is used.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.Database.DAL.Models;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.SensorReport;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.History;

namespace GALNOTO.Database.DAL.MySqlDataProvider;

/// <summary>
/// Works on its own short-lived YouviEntities context per call, so no state is shared between calls
/// apart from the two plugin functions fixed at construction.
/// </summary>
public class HistoryDataProvider : IHistoryDataProvider
{
    private static readonly LogManagerFactory log = LogManager.GetLogger<HistoryDataProvider>();

    /// <summary>
    /// Both functions are null when the parameterless constructor is used; the two plugin methods
    /// below then fall back to stored rows or to false.
    /// </summary>
    private readonly Func<Guid, DateTime, DateTime, int, Task<List<HistoryDataDTO>>> fetchPluginHistory;
    private readonly Func<Guid, Task<bool>> pluginSupportsHistory;

    public HistoryDataProvider()
    {
    }

    /// <summary>
    /// Either argument may be null, and each of the two methods checks only the function it calls.
    /// </summary>
    public HistoryDataProvider(Func<Guid, DateTime, DateTime, int, Task<List<HistoryDataDTO>>> fetchPluginHistory,
        Func<Guid, Task<bool>> pluginSupportsHistory)
    {
        this.fetchPluginHistory = fetchPluginHistory;
        this.pluginSupportsHistory = pluginSupportsHistory;
    }

    /// <summary>
    /// The device Id is turned into its string form because rows key devices by shl_device_guid,
    /// not by a numeric id; both bounds are inclusive and rows come back oldest first.
    /// </summary>
    public List<HistoryData> GetHistoryForDevice(SmartHomeDevice device, DateTime from, DateTime to)
    {
        using var context = new YouviEntities();
        return QueryHistory(context, device.Id.ToString(), from, to)
            .Select(h => new HistoryData(device, (ESensorSubType?)h.SensorSubType, h.MaxValue, h.MinValue, h.AvgValue, h.HistoryExecutionTimeStamp))
            .ToList();
    }

    /// <summary>
    /// The first ToList runs the query, so the BinaryHistoryData constructor is applied to the
    /// loaded rows in memory rather than being part of the SQL.
    /// </summary>
    public List<BinaryHistoryData> GetBinaryHistoryForDevice(SmartHomeDevice device, DateTime from, DateTime to)
    {
        string guid = device.Id.ToString();
        using var context = new YouviEntities();
        return context.BinaryHistoryData.AsNoTracking()
            .Where(h => h.ShlDeviceGuid == guid && h.HistoryExecutionTimeStamp >= from && h.HistoryExecutionTimeStamp <= to)
            .OrderBy(h => h.HistoryExecutionTimeStamp)
            .ToList()
            .Select(h => new BinaryHistoryData(device, h.BinaryValue, h.HistoryExecutionTimeStamp))
            .ToList();
    }

    /// <summary>
    /// A non-null shlDeviceId overrides the device's own Id as the stored key; the passed object is
    /// returned as given.
    /// </summary>
    public async Task<HistoryData> SaveHistoryData(HistoryData data, string shlDeviceId = null)
    {
        using var context = new YouviEntities();
        context.HistoryData.Add(new ShlHistoryData
        {
            ShlDeviceGuid = shlDeviceId ?? data.Device.Id.ToString(),
            SensorSubType = (int?)data.SensorSubType,
            MaxValue = data.MaxValue,
            MinValue = data.MinValue,
            AvgValue = data.AvgValue,
            HistoryExecutionTimeStamp = data.HistoryExecutionTimeStamp
        });
        await context.SaveChangesAsync();
        return data;
    }

    public async Task<BinaryHistoryData> SaveBinaryHistoryData(BinaryHistoryData data, string shlDeviceGuid = null)
    {
        using var context = new YouviEntities();
        context.BinaryHistoryData.Add(new ShlBinaryHistoryData
        {
            ShlDeviceGuid = shlDeviceGuid ?? data.Device.Id.ToString(),
            BinaryValue = data.BinaryValue,
            HistoryExecutionTimeStamp = data.HistoryExecutionTimeStamp
        });
        await context.SaveChangesAsync();
        return data;
    }

    /// <summary>
    /// ExecuteDelete sends one DELETE without loading rows, and returns true even when no row
    /// matched. Failures are logged and reported as false instead of thrown.
    /// </summary>
    public bool DeleteHistoryDataItem(string shlDeviceGuid)
    {
        try
        {
            using var context = new YouviEntities();
            context.HistoryData.Where(h => h.ShlDeviceGuid == shlDeviceGuid).ExecuteDelete();
            return true;
        }
        catch (Exception e)
        {
            log.Error($"DeleteHistoryDataItem() failed for device {shlDeviceGuid}", e);
            return false;
        }
    }

    /// <summary>
    /// Same contract as DeleteHistoryDataItem, applied to binary_history_data.
    /// </summary>
    public bool DeleteBinaryHistoryDataItem(string shlDeviceGuid)
    {
        try
        {
            using var context = new YouviEntities();
            context.BinaryHistoryData.Where(h => h.ShlDeviceGuid == shlDeviceGuid).ExecuteDelete();
            return true;
        }
        catch (Exception e)
        {
            log.Error($"DeleteBinaryHistoryDataItem() failed for device {shlDeviceGuid}", e);
            return false;
        }
    }

    /// <summary>
    /// Stores the device's current value as JSON (the report reads it back with JsonConvert), stamped now (UTC).
    /// </summary>
    public async Task SaveDeviceValueChanges(SmartHomeDeviceDTO device)
    {
        using var context = new YouviEntities();
        context.DeviceValueChanges.Add(new DeviceValueChange
        {
            ShlDeviceGuid = device.Id.ToString(),
            DeviceValue = JsonConvert.SerializeObject(device.Value),
            HistoryExecutionTimeStamp = DateTime.UtcNow
        });
        await context.SaveChangesAsync();
    }

    /// <summary>
    /// The bounds are compared as given, with no time zone conversion, while SaveDeviceValueChanges
    /// stamps rows with UTC time.
    /// </summary>
    public List<DeviceValueChange> GetDeviceValueChanges(SmartHomeDeviceDTO device, DateTime startDateTime, DateTime endDateTime)
    {
        string guid = device.Id.ToString();
        using var context = new YouviEntities();
        return context.DeviceValueChanges.AsNoTracking()
            .Where(c => c.ShlDeviceGuid == guid && c.HistoryExecutionTimeStamp >= startDateTime && c.HistoryExecutionTimeStamp <= endDateTime)
            .OrderBy(c => c.HistoryExecutionTimeStamp)
            .ToList();
    }

    /// <summary>
    /// From the plugin's history server when one is given; else the stored history of the device, one row per
    /// sensor sub type and interval of <paramref name="interval"/> minutes (maximum, minimum, mean of the averages).
    /// </summary>
    public async Task<List<HistoryDataDTO>> FetchHistoryServerDataPluginDevice(Guid deviceId, DateTime dateBegin, DateTime dateEnd, int interval)
    {
        // With a plugin function present, the stored history is never read and the interval
        // handling below is skipped.
        if (fetchPluginHistory != null)
            return await fetchPluginHistory(deviceId, dateBegin, dateEnd, interval);

        using var context = new YouviEntities();
        // All matching rows are loaded first, so the grouping into slots runs in memory.
        var rows = await QueryHistory(context, deviceId.ToString(), dateBegin, dateEnd).ToListAsync();
        // An interval of zero or less becomes one minute, which keeps the slot division below from
        // dividing by zero.
        long ticks = TimeSpan.FromMinutes(Math.Max(interval, 1)).Ticks;
        // Slots count whole intervals from dateBegin: with dateBegin 10:00 and interval 15, a row
        // at 10:40 gives 40/15 = 2, so its slot starts at 10:30. Rows of different sensor sub
        // types fall into separate groups, and the slot start keeps dateBegin's Kind.
        return rows
            .GroupBy(h => new { h.SensorSubType, Slot = (h.HistoryExecutionTimeStamp.Ticks - dateBegin.Ticks) / ticks })
            .Select(g => new HistoryDataDTO((ESensorSubType?)g.Key.SensorSubType, g.Max(h => h.MaxValue), g.Min(h => h.MinValue),
                g.Average(h => h.AvgValue), new DateTime(dateBegin.Ticks + g.Key.Slot * ticks, dateBegin.Kind)))
            .OrderBy(h => h.HistoryExecution)
            .ToList();
    }

    /// <summary>
    /// Asks the plugin's history server when one is given; without it no device has a history server of its own.
    /// </summary>
    public async Task<bool> CheckIfDeviceSupportsHistoryData(Guid deviceId)
    {
        // The && short-circuits, so a missing function gives false without any call.
        return pluginSupportsHistory != null && await pluginSupportsHistory(deviceId);
    }

    /// <summary>
    /// Builds the query without running it, so each caller chooses ToList or ToListAsync or adds a
    /// projection; both bounds are inclusive and rows are untracked and ordered by time.
    /// </summary>
    private static IQueryable<ShlHistoryData> QueryHistory(YouviEntities context, string guid, DateTime from, DateTime to)
    {
        return context.HistoryData.AsNoTracking()
            .Where(h => h.ShlDeviceGuid == guid && h.HistoryExecutionTimeStamp >= from && h.HistoryExecutionTimeStamp <= to)
            .OrderBy(h => h.HistoryExecutionTimeStamp);
    }
}
