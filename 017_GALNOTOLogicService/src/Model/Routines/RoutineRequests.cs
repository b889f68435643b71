/*
 * Request bodies for routines, which link a trigger, an optional restriction and an action by id.
 * Updates add Id, and Enabled, which is true when omitted.
 */
namespace GALNOTO.Logic.Service.Model.Routines;

public class CreateRoutineRequest
{
    public string Name { get; set; }
    public int TriggerId { get; set; }
    /// <summary>
    /// Optional: a routine without a restriction always runs.
    /// </summary>
    public int? RestrictionId { get; set; }
    public int ActionId { get; set; }
}

public class UpdateRoutineRequest : CreateRoutineRequest
{
    public int Id { get; set; }
    public bool Enabled { get; set; } = true;
}

public class TestRoutineRequest
{
    public int Id { get; set; }
    public bool PerformChecks { get; set; }
}
