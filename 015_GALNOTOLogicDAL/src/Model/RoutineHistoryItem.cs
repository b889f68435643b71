/*
 * Records one execution of a Routine, linked by RoutineId, with its result and the time it
 * happened.
 */
using GALNOTO.Logic.Domain.Model;

namespace GALNOTO.Logic.DAL.Model;

public class RoutineHistoryItem
{
    public int Id { get; set; }
    
    public Routine Routine { get; set; }
    public int RoutineId { get; set; }
    
    public ERoutineExecutionResult RoutineExecutionResult { get; set; }
    public DateTime Time { get; set; }
}
