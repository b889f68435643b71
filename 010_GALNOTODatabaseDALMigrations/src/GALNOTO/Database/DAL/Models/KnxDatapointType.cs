/*
 * A datapoint type, given by a text id and a size, shared by the KNX datapoints and
 * ShlDeviceDatapoint rows that refer to it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.Database.DAL.Models;

[Table("knx$datapoint_type")]
public class KnxDatapointType
{
    public KnxDatapointType()
    {
        // Both lists start empty.
        KnxDatapoints = new List<KnxDatapoint>();
        ShlDeviceDatapoints = new List<ShlDeviceDatapoint>();
    }

    public int Id { get; set; }

    [StringLength(50)]
    public string KnxDataPointTypeId { get; set; }
    public int Size { get; set; }
    public ICollection<KnxDatapoint> KnxDatapoints { get; set; }
    public ICollection<ShlDeviceDatapoint> ShlDeviceDatapoints { get; set; }
}
