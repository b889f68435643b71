/*
 * An area in the KNX topology, owned by a GalnoTo row through GalnoToId, with a numeric address, a
 * text id and a list of lines.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.Database.DAL.Models;

[Table("knx$area")]
public class KnxArea
{
    public KnxArea()
    {
        // The lines list starts empty for new areas.
        KnxLines = new List<KnxLine>();
    }

    public int Id { get; set; }

    [StringLength(50)]
    public string KnxAreaId { get; set; }
    public int Address { get; set; }

    [StringLength(200)]
    public string Name { get; set; }

    [StringLength(1000)]
    public string Description { get; set; }
    public int GalnoToId { get; set; }
    public ICollection<KnxLine> KnxLines { get; set; }
    public GalnoTo GalnoTo { get; set; }
}
