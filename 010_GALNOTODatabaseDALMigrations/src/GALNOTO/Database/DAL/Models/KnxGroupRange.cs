/*
 * Group ranges nest: each may have a parent range and child ranges. Each range spans RangeStart to
 * RangeEnd and holds the group addresses assigned to it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.Database.DAL.Models;

[Table("knx$group_range")]
public class KnxGroupRange
{
    public KnxGroupRange()
    {
        // The child and address lists start empty.
        KnxGroupRanges = new List<KnxGroupRange>();
        KnxGroupAddresses = new List<KnxGroupAddress>();
    }

    public int Id { get; set; }
    public int RangeStart { get; set; }
    public int RangeEnd { get; set; }

    [StringLength(200)]
    public string Name { get; set; }
    public int GalnoToId { get; set; }
    public GalnoTo GalnoTo { get; set; }
    public ICollection<KnxGroupRange> KnxGroupRanges { get; set; }
    /// <summary>
    /// Null marks a top-level range that has no parent.
    /// </summary>
    public int? ParentGroupRangeId { get; set; }
    public KnxGroupRange ParentGroupRange { get; set; }
    public ICollection<KnxGroupAddress> KnxGroupAddresses { get; set; }
}
