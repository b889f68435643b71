using System.Collections.Generic;

using GALNOTO.Logic.DAL.Model.Checks;
using GALNOTO.Logic.Domain.Model;

namespace GALNOTO.Logic.DAL.Model;

/// <summary>
/// A condition evaluated against its checks; the Operator decides whether all checks (And) or any
/// check (Or) must pass.
/// </summary>
public class Restriction
{
    public int Id { get; set; }

    /// <summary>
    /// Restrictions name eg. "Is it daytime?"
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Open is an "And"/ "Zweigung"
    /// Closed is an "OR"/ "Schließung"
    /// </summary>
    public EBoolOperator Operator { get; set; }

    public Project? Project { get; set; }

    public int ProjectId { get; set; }

    /// <summary>
    /// Each collection holds one kind of check; all of them feed the same Operator.
    /// </summary>
    public ICollection<TimeRangeCheck> TimeRangeChecks { get; set; }

    /// <summary>
    /// used when a restriction has to be based upon the result of another restriction
    /// </summary>
    public ICollection<RestrictionReferenceCheck> RestrictionReferenceChecks { get; set; }

    public ICollection<DeviceValueCheck> DeviceValueChecks { get; set; }

    public ICollection<StateValueCheck> StateValueChecks { get; set; }

    public ICollection<DayNightCheck> DayNightChecks { get; set; }

    /// <summary>
    /// the routines the restriction is assigned to,
    /// only null when used in other Restriction
    /// </summary>
    public ICollection<Routine> Routines { get; set; }
}
