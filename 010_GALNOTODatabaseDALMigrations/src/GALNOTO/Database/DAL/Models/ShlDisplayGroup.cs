/*
 * Refers to ShlGroup twice: ActualGroup_ID for the one-to-one DisplayGroup link and Parent_ID for
 * membership in a group's DisplayGroups. Both keys are nullable, so either link may be absent.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.Database.DAL.Models;

public partial class ShlDisplayGroup
{
    public string ShlGroupId { get; set; }

    public int? ActualGroup_ID { get; set; }
    public int? Parent_ID { get; set; }

    [JsonIgnore]
    [ForeignKey("ActualGroup_ID")]
    [InverseProperty("DisplayGroup")]
    public ShlGroup ActualGroup { get; set; }

    [JsonIgnore]
    [ForeignKey("Parent_ID")]
    [InverseProperty("DisplayGroups")]
    public ShlGroup Group { get; set; }
}
