/*
 * Two ways to combine boolean results: all must hold, or any.
 */
namespace GALNOTO.Logic.Domain.Model
{
    public enum EBoolOperator
    {
        AND,
        OR
    }
}
