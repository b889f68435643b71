/*
 * A flat record joining one group address (id, text, description, length) with one datapoint, its
 * type id and type text, and the owning DeviceId and GalnoToId.
 */
namespace GALNOTO.Database.DAL.Models;

internal class GroupAddressDataPointEntityData
{
    public int GalnoToId { get; set; }
    public int GroupAddressId { get; set; }
    public string GroupAddress { get; set; }
    public string GroupAddressDescription { get; set; }
    public int GroupAddressLength { get; set; }

    public int DataPointId { get; set; }
    public string DataPointName { get; set; }
    public string DataPointDescription { get; set; }
    public int DataPointTypeId { get; set; }
    public string DataPointType { get; set; }

    public int DeviceId { get; set; }
}
