/*
 * ShlFloor_ID is the foreign key behind Floor. Floor is left out of JSON output because its
 * Devices list would lead back to this device.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Models;

public partial class ShlDevice
{
    public int ShlFloor_ID { get; set; }
    public int Id { get; set; }
    public bool HasError { get; set; }

    [JsonIgnore]
    [ForeignKey("ShlFloor_ID")]
    [InverseProperty("Devices")]
    public ShlFloor Floor { get; set; }
}
