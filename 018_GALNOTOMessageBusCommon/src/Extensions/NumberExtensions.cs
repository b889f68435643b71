/*
 * Clamps a double to an inclusive range: 12 in 0 to 10 gives 10. NaN fails both tests and is
 * returned unchanged.
 */
namespace GALNOTO.MessageBus.Common.Extensions
{
    public static class NumberExtensions
    {
        public static double LimitToRange(this double value, double inclusiveMinimum, double inclusiveMaximum)
        {
            if (value < inclusiveMinimum) { return inclusiveMinimum; }
            if (value > inclusiveMaximum) { return inclusiveMaximum; }
            return value;
        }
    }
}
