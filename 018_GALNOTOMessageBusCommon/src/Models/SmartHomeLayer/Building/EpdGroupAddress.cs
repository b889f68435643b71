using System.Collections.Generic;
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building
{
    /// <summary>
    /// A group address a datapoint of an ETS project function is linked to; two are equal when
    /// their addresses are.
    /// </summary>
    public class EpdGroupAddress
    {
        public EpdGroupAddress() { }

        public EpdGroupAddress(string address, string description, string additionalAddressInfo)
        {
            Address = address;
            Description = description;
            AdditionalAddressInfo = additionalAddressInfo;
        }

        /// <summary>
        /// From a project's group address, whose additional info is one name per address level
        /// above it; they are kept joined by "/".
        /// </summary>
        public EpdGroupAddress(string address, string description, IEnumerable<string> additionalAddressInfo)
            : this(address, description, additionalAddressInfo == null ? null : string.Join("/", additionalAddressInfo))
        {
        }

        public string Address { get; set; }

        public string Description { get; set; }

        public string AdditionalAddressInfo { get; set; }

        /// <summary>Whether the address is the datapoint's command (NORMAL) or its feedback.</summary>
        public EAddressType AddressType { get; set; }

        public override bool Equals(object obj) => obj is EpdGroupAddress other && other.Address == Address;

        public override int GetHashCode() => Address?.GetHashCode() ?? 0;

        public override string ToString() => Address;
    }
}
