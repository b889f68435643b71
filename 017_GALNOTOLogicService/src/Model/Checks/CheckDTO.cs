using GALNOTO.Logic.Domain.Model.Checks;

namespace GALNOTO.Logic.Service.Model.Checks;

/// <summary>
/// A check of a restriction request; Type names the kind (and so the concrete request class).
/// </summary>
public abstract class CheckDTO
{
    public ECheckType Type { get; set; }
}

public class DeviceValueCheckDTO : CheckDTO
{
    public Guid DeviceId { get; set; }
    public EComparisonOperator ComparisonOperator { get; set; }
    public string PropertyName { get; set; }
    public object PropertyValue { get; set; }
}

/// <summary>
/// Day (Type Day) or night (Type Night) at the location of the installation.
/// </summary>
public class DayNightCheckDTO : CheckDTO
{
}
