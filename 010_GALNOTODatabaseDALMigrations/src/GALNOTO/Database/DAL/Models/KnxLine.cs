/*
 * A line within one area, required by the non-nullable KnxAreaId. It has a numeric address, text
 * id, name, comment and description, and lists the devices on it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.Database.DAL.Models;

[Table("knx$line")]
public class KnxLine
{
    public KnxLine()
    {
        // The devices list starts empty for new lines.
        KnxDevices = new List<KnxDevice>();
    }

    public int Id { get; set; }

    [StringLength(50)]
    public string KnxLineId { get; set; }
    public int Address { get; set; }

    [StringLength(200)]
    public string Name { get; set; }

    [StringLength(1000)]
    public string Comment { get; set; }

    [StringLength(1000)]
    public string Description { get; set; }
    public int KnxAreaId { get; set; }
    public KnxArea KnxArea { get; set; }
    public ICollection<KnxDevice> KnxDevices { get; set; }
}
