/*
 * Check row tied to one Restriction through ConditionId that compares a named property of the
 * device given by DeviceId, using ComparisonOperator.
 */
using GALNOTO.Logic.Domain.Model.Checks;

namespace GALNOTO.Logic.DAL.Model.Checks;

public class DeviceValueCheck
{
    public int Id { get; set; }
    public Restriction Condition { get; set; }
    public int ConditionId { get; set; }
    
    public Guid DeviceId { get; set; }
    public EComparisonOperator ComparisonOperator { get; set; }
    public string PropertyName { get; set; }
    /// <summary>
    /// The value is kept as raw bytes, so PropertyType is the only record here of what type they
    /// hold.
    /// </summary>
    public byte[] PropertyValue { get; set; }
    public Type PropertyType { get; set; }
}
