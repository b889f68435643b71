/*
 * Wraps the priority enum, whose values are explicit and not in declaration order.
 */
namespace GALNOTO.MessageBus.Common.Models
{
    public class EPriority
    {
        #region <Enums>
        public enum Priority
        {
            SystemFunctions = 0,
            /// <summary>
            /// AlarmFunctions is 2 and NormalHigh is 1, so sorting by value puts NormalHigh first.
            /// </summary>
            AlarmFunctions = 2,
            NormalHigh = 1,
            NormalLow=3
        }
        #endregion
    }
}
