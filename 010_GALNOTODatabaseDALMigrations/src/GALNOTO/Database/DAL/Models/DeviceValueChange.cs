/*
 * Records one device value at a timestamp, under a long id, with a non-unique index on the device
 * guid for lookups.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace GALNOTO.Database.DAL.Models;

[Table("device_value_change")]
[Index(nameof(ShlDeviceGuid))]
public partial class DeviceValueChange
{
    public long Id { get; set; }

    /// <summary>
    /// 36 characters fits a GUID in its hyphenated text form.
    /// </summary>
    [StringLength(36)]
    public string ShlDeviceGuid { get; set; }
    public string DeviceValue { get; set; }
    public DateTime HistoryExecutionTimeStamp { get; set; }
}
