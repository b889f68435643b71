/*
 * Extra data for one Trigger, linked by TriggerId: a device property, the value as raw bytes with
 * its Type, and the comparison operator.
 */
using GALNOTO.Logic.Domain.Model.Checks;

namespace GALNOTO.Logic.DAL.Model.Triggers;

public class DeviceTrigger
{
    public Trigger Trigger { get; set; }
    public int TriggerId { get; set; }
    public Guid DeviceId { get; set; }
    public string PropertyName { get; set; }
    public Type PropertyType { get; set; }
    public byte[] PropertyValue { get; set; }
    public EComparisonOperator ComparisonOperator { get; set; }
}
