/*
 * Building parts form a tree. Each row may name a parent through ParentBuildingPartId and lists
 * its child parts. It also holds the devices and functions placed in it, all under one GalnoTo
 * row.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.Database.DAL.Models;

[Table("knx$building_part")]
public class KnxBuildingPart
{
    public KnxBuildingPart()
    {
        // All three collections start empty, so a new part can receive children, devices and
        // functions before it is saved.
        KnxBuildingParts = new List<KnxBuildingPart>();
        KnxDevices = new List<KnxDevice>();
        KnxFunctions = new List<KnxFunction>();
    }

    public int Id { get; set; }

    [StringLength(50)]
    public string KnxBuildingPartId { get; set; }
    /// <summary>
    /// Null for a root part; otherwise the id of the parent row in this same table.
    /// </summary>
    public int? ParentBuildingPartId { get; set; }

    [StringLength(200)]
    public string Name { get; set; }

    [StringLength(1000)]
    public string Description { get; set; }

    /// <summary>
    /// Comment allows up to 10000 characters, ten times the limit on the description.
    /// </summary>
    [StringLength(10000)]
    public string Comment { get; set; }

    [StringLength(200)]
    public string Type { get; set; }

    [StringLength(50)]
    public string IconId { get; set; }

    [StringLength(50)]
    public string ImageId { get; set; }
    public int GalnoToId { get; set; }
    public ICollection<KnxBuildingPart> KnxBuildingParts { get; set; }
    public KnxBuildingPart ParentBuildingPart { get; set; }
    public ICollection<KnxDevice> KnxDevices { get; set; }
    public ICollection<KnxFunction> KnxFunctions { get; set; }
    public GalnoTo GalnoTo { get; set; }
}
