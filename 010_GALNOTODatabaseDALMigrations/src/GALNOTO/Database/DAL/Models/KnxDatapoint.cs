/*
 * A datapoint of one device, with name, function, description, address length, six bit flags and
 * an optional datapoint type. It links to group addresses many-to-many through the join rows.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.Database.DAL.Models;

[Table("knx$datapoint")]
public class KnxDatapoint
{
    public KnxDatapoint()
    {
        // The join list starts empty, so a new datapoint can take group address links directly.
        KnxDatapointGroupAddresses = new List<KnxDatapointGroupAddress>();
    }

    public int Id { get; set; }

    [StringLength(200)]
    public string Name { get; set; }

    [StringLength(200)]
    public string Function { get; set; }
    /// <summary>
    /// Nullable, so a datapoint may have no type, and KnxDatapointType then has no row to load.
    /// </summary>
    public int? KnxDataPointTypeId { get; set; }

    [StringLength(1000)]
    public string Description { get; set; }
    public int AddressLength { get; set; }

    /// <summary>
    /// Each of the six flags below is stored as its own bit column.
    /// </summary>
    [Column(TypeName = "bit")]
    public bool ReadFlag { get; set; }

    [Column(TypeName = "bit")]
    public bool WriteFlag { get; set; }

    [Column(TypeName = "bit")]
    public bool CommunicationFlag { get; set; }

    [Column(TypeName = "bit")]
    public bool TransmitFlag { get; set; }

    [Column(TypeName = "bit")]
    public bool UpdateFlag { get; set; }

    [Column(TypeName = "bit")]
    public bool ReadOnInitFlag { get; set; }
    public int KnxDeviceId { get; set; }
    public KnxDatapointType KnxDatapointType { get; set; }
    public KnxDevice KnxDevice { get; set; }
    public ICollection<KnxDatapointGroupAddress> KnxDatapointGroupAddresses { get; set; }
}
