/*
 * Wraps the enum that tells individual from group destination addresses, with IndividualAddress as
 * zero.
 */
namespace GALNOTO.MessageBus.Common.Models
{
    public class EDestinationAddressType
    {
        public enum DestinationAddressType
        {
            IndividualAddress =0,
            GroupAddress=1
        }
    }
}
