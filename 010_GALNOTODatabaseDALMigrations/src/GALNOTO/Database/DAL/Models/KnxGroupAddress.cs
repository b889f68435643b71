/*
 * A required group address string with a description and a length. It sits in one group range
 * under a GalnoTo row and links to datapoints and functions through the two join tables.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.Database.DAL.Models;

[Table("knx$group_address")]
public class KnxGroupAddress
{
    public KnxGroupAddress()
    {
        // Both join lists start empty, so links can be added to a new address before it is saved.
        KnxDatapointGroupAddresses = new List<KnxDatapointGroupAddress>();
        KnxFunctionGroupAddresses = new List<KnxFunctionGroupAddress>();
    }

    public int Id { get; set; }

    /// <summary>
    /// 10 characters covers a three-level form such as 31/7/255.
    /// </summary>
    [Required, StringLength(10)]
    public string Address { get; set; }

    [StringLength(1000)]
    public string Description { get; set; }
    public int GalnoToId { get; set; }
    public int Length { get; set; }
    public GalnoTo GalnoTo { get; set; }
    public int KnxGroupRangeId { get; set; }
    public KnxGroupRange KnxGroupRange { get; set; }
    public ICollection<KnxDatapointGroupAddress> KnxDatapointGroupAddresses { get; set; }
    public ICollection<KnxFunctionGroupAddress> KnxFunctionGroupAddresses { get; set; }
}
