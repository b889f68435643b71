namespace GALNOTO.MessageBus.Common.Models
{
    /// <summary>
    /// Group address a telegram query filters on (built from a DestinationAddressFilter).
    /// </summary>
    public class DestinationAddress
    {
        public int? MainGroup { get; set; }
        public int? MiddleGroup { get; set; }
        public int? SubGroup { get; set; }
        public byte[] FullAddress { get; set; }
        public EAddressStyle.AddressStyle AddressStyle { get; set; }
    }
}
