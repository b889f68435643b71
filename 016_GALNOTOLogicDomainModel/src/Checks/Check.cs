namespace GALNOTO.Logic.Domain.Model.Checks;

/// <summary>
/// Base for rule conditions; each subtype reports whether it currently passes.
/// </summary>
public abstract class Check
{
    public Check(ECheckType type) => Type = type;

    public ECheckType Type { get; protected set; }

    public abstract Task<bool> IsPassing();

    public override string ToString() =>
        $"Type: {Type}";
}
