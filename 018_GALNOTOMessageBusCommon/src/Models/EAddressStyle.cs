/*
 * Wraps the address style enum, where Unknown is the zero default.
 */
namespace GALNOTO.MessageBus.Common.Models
{
    public class EAddressStyle
    {
        public enum AddressStyle
        {
            Unknown=0,
            Free=1,
            /// <summary>
            /// TwoLevel and ThreeLevel get 2 and 3 implicitly.
            /// </summary>
            TwoLevel,
            ThreeLevel
        }
    }
}
