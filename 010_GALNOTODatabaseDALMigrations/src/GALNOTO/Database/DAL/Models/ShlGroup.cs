/*
 * ShlCommunicationObject_Id is the foreign key to the ShlFloor in Floor, and that floor's Groups
 * lists this group. Deleting the floor deletes its groups. Floor is kept out of JSON output.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using GALNOTO.Database.DAL.Models;
using GALNOTO.Database.DAL.Services;

namespace GALNOTO.Database.DAL.Models;

public partial class ShlGroup
{
    public int ShlCommunicationObject_Id { get; set; }
    public string GroupAddress { get; set; }
    public string DisplayName { get; set; }
    public string Name { get; set; }
    public int? ShlDisplayGroup_ID { get; set; }
    public int? ShlDeviceValue_ID { get; set; }
    public int? ShlDeviceValue_IDSec { get; set; }

    /// <summary>
    /// The blank line below does not detach these attributes; they still apply to Floor.
    /// </summary>
    [JsonIgnore]
    [ForeignKey("ShlCommunicationObject_Id")]
    [InverseProperty("Groups")]

    public ShlFloor Floor { get; set; }
}
