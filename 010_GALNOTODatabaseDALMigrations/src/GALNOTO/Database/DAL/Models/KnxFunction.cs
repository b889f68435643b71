/*
 * A function inside a building part, required through the non-nullable KnxBuildingPartId. It has
 * name, type, comment, description and default group range text, and links to group addresses
 * through join rows.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.Database.DAL.Models;

[Table("knx$function")]
public class KnxFunction
{
    public KnxFunction()
    {
        // The join list starts empty.
        KnxFunctionGroupAddresses = new List<KnxFunctionGroupAddress>();
    }

    public int Id { get; set; }

    [StringLength(200)]
    public string Name { get; set; }

    [StringLength(200)]
    public string Type { get; set; }

    [StringLength(1000)]
    public string Comment { get; set; }

    [StringLength(1000)]
    public string Description { get; set; }

    [StringLength(50)]
    public string DefaultGroupRange { get; set; }
    public int KnxBuildingPartId { get; set; }
    public KnxBuildingPart KnxBuildingPart { get; set; }
    public ICollection<KnxFunctionGroupAddress> KnxFunctionGroupAddresses { get; set; }
}
