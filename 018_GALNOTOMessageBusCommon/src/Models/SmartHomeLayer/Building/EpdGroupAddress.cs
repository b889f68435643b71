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

        public string Address { get; set; }

        public string Description { get; set; }

        public string AdditionalAddressInfo { get; set; }

        public override bool Equals(object obj) => obj is EpdGroupAddress other && other.Address == Address;

        public override int GetHashCode() => Address?.GetHashCode() ?? 0;

        public override string ToString() => Address;
    }
}
