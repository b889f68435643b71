/*
 * Holds optional criteria for matching a destination address: separate group parts, a full address
 * array and an address style.
 */
namespace GALNOTO.MessageBus.Common.Models
{
    public class DestinationAddressFilter
    {
        #region <Properties>
        /// <summary>
        /// Nullable, so each group part can be left unset.
        /// </summary>
        public int? MainGroup { get; set; }
        public int? MiddleGroup { get; set; }
        public int? SubGroup { get; set; }
        public int[] FullAddress { get; set; }

        public EAddressStyle.AddressStyle? AddressStyle { get; set; }
        #endregion
    }
}
