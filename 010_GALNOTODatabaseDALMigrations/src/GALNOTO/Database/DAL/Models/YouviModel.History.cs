// Entity classes of the YOUVI database that no file of the first commit declares: the hourly sensor history and the
// binary state history IHistoryDataProvider reads and writes. Tables and the device column are named as in the
// migration RemovedShlDeviceIdFromHistoryDataTables (history_data, binary_history_data, shl_device_guid).
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace GALNOTO.Database.DAL.Models;

[Table("history_data")]
[Index(nameof(ShlDeviceGuid), nameof(HistoryExecutionTimeStamp))]
public partial class ShlHistoryData
{
    public long Id { get; set; }
    [Column("shl_device_guid")][StringLength(36)] public string ShlDeviceGuid { get; set; }
    public int? SensorSubType { get; set; }
    public double MaxValue { get; set; }
    public double MinValue { get; set; }
    public double AvgValue { get; set; }
    public DateTime HistoryExecutionTimeStamp { get; set; }
}

[Table("binary_history_data")]
[Index(nameof(ShlDeviceGuid), nameof(HistoryExecutionTimeStamp))]
public partial class ShlBinaryHistoryData
{
    public long Id { get; set; }
    [Column("shl_device_guid")][StringLength(36)] public string ShlDeviceGuid { get; set; }
    public int BinaryValue { get; set; }
    public DateTime HistoryExecutionTimeStamp { get; set; }
}
