/*
 * A join row with no Id of its own, linking one datapoint to one group address to form the
 * many-to-many between them.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.Database.DAL.Models;

[Table("knx$datapoint_knx$group_address")]
public class KnxDatapointGroupAddress
{
    public int KnxDatapointId { get; set; }
    public KnxDatapoint KnxDatapoint { get; set; }

    public int KnxGroupAddressId { get; set; }
    public KnxGroupAddress KnxGroupAddress { get; set; }
}
