/*
 * A KNX device with text ids, name, description and type, owned by a GalnoTo row. It may sit on a
 * line and in a building part, and it has its datapoints and at most one individual address row.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.Database.DAL.Models;

[Table("knx$device")]
public class KnxDevice
{
    public KnxDevice()
    {
        // The datapoints list starts empty.
        KnxDatapoints = new List<KnxDatapoint>();
    }

    public int Id { get; set; }

    [StringLength(50)]
    public string KnxDeviceId { get; set; }

    [StringLength(200)]
    public string ProductRefId { get; set; }

    [StringLength(200)]
    public string Name { get; set; }

    [StringLength(1000)]
    public string Description { get; set; }

    [StringLength(1000)]
    public string Comment { get; set; }

    [StringLength(200)]
    public string Type { get; set; }
    /// <summary>
    /// Both are nullable, so a device can exist without a line or a building part.
    /// </summary>
    public int? KnxLineId { get; set; }
    public int GalnoToId { get; set; }
    public int? KnxBuildingPartId { get; set; }
    public KnxBuildingPart KnxBuildingPart { get; set; }
    public ICollection<KnxDatapoint> KnxDatapoints { get; set; }
    public KnxDeviceIndividualAddress KnxDeviceIndividualAddress { get; set; }
    public KnxLine KnxLine { get; set; }
    public GalnoTo GalnoTo { get; set; }
}
