/*
 * Bundles a device, its individual address, a datapoint with its datapoint type, and an optional
 * group address id.
 */
namespace GALNOTO.Database.DAL.Models;

internal class DeviceEntityData
{
    public KnxDevice Device { get; set; }
    public KnxDeviceIndividualAddress DeviceIndividualAddress { get; set; }
    public KnxDatapoint Datapoint { get; set; }
    public KnxDatapointType DatapointType { get; set; }
    public int? GroupAddressId { get; set; }
}
