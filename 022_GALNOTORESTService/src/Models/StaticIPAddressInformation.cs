/*
 * Static network settings whose address, subnet mask and gateway are each checked by
 * AddressValidator. A null or malformed value fails validation with that field's own message.
 */
using GALNOTO.REST.Service.Helpers;

namespace GALNOTO.REST.Service.Models
{
    public class StaticIPAddressInformation
    {
        [AddressValidator(ErrorMessage = "IP Address is not in correct format")]
        public string IPAddress { get; set; }

        [AddressValidator(ErrorMessage = "Subnet mask is not in correct format")]
        public string SubnetMask { get; set; }

        [AddressValidator(ErrorMessage = "Default gateway is not in correct format")]
        public string DefaultGateway { get; set; }
    }
}
