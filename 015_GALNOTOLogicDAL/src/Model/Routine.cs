/*
 * Routine row that ties one Trigger and one Action to a Project, with an optional Restriction, an
 * Enabled flag and labels through LabelRoutines.
 */
using GALNOTO.Logic.Domain.Model;

namespace GALNOTO.Logic.DAL.Model;

public class Routine
{
    public int Id { get; set; }
    public string Name { get; set; }
    public bool Enabled { get; set; }
    public Triggers.Trigger Trigger { get; set; }
    public int TriggerId { get; set; }
    public Action Action { get; set; }
    public int ActionId { get; set; }
    public Restriction Restriction { get; set; }
    /// <summary>
    /// Nullable, so a routine may have no restriction, while the trigger, action and project ids
    /// always need a value.
    /// </summary>
    public int? RestrictionId { get; set; }
    public Project Project { get; set; }
    public int ProjectId { get; set; }
    public ICollection<LabelRoutine> LabelRoutines { get; set; }
}
