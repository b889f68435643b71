/*
 * Outcome of running a routine: success, failure, or a restriction not met.
 */
namespace GALNOTO.Logic.Domain.Model
{
    public enum ERoutineExecutionResult
    {
        Success,
        Failed,
        RestrictionNotFulfilled
    }
}
