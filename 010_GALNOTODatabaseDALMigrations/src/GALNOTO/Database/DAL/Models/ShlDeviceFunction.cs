/*
 * Links each function to one ShlDevice through ShlDevice_ID and to one ShlGroup through
 * ShlGroupGA_ID.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.Database.DAL.Models;

public partial class ShlDeviceFunction
{
    public string FunctionName { get; set; }
    public int ShlDevice_ID { get; set; }
    public int ShlGroupGA_ID { get; set; }

    [JsonIgnore]
    [ForeignKey("ShlDevice_ID")]
    [InverseProperty("DeviceFunctions")]
    public ShlDevice Device { get; set; }

    /// <summary>
    /// This navigation has no attributes; its key column, ShlGroupGA_ID, comes from the fluent
    /// configuration.
    /// </summary>
    [JsonIgnore]
    public ShlGroup ShlGroup { get; set; }
}
