/*
 * Four comparison operators: equal, not equal, less than, greater than.
 */
namespace GALNOTO.Logic.Domain.Model.Checks
{
    public enum EComparisonOperator
    {
        EQUAL,
        NOT_EQUAL,
        LESS,
        GREATER
    }
}
