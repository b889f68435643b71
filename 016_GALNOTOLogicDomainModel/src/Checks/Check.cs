namespace GALNOTO.Logic.Domain.Model.Checks;

/// <summary>
/// Base for rule conditions; each subtype reports whether it currently passes.
/// </summary>
public abstract class Check
{
    public Check(ECheckType type) => Type = type;

    public ECheckType Type { get; protected set; }

    /// <summary>
    /// Message of a comparison that the checked value does not allow (LESS and GREATER need a number).
    /// </summary>
    public const string ComparisonOperatorError = "The comparison operator is not supported for this value.";

    public abstract Task<bool> IsPassing();

    public override string ToString() =>
        $"Type: {Type}";
}
