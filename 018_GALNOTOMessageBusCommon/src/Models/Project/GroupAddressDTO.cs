// A KNX group address of a project, as the database layer (010) stores it in knx$group_address.
namespace GALNOTO.MessageBus.Common.Models.Project
{
    public class GroupAddressDTO
    {
        /// <summary>
        /// The address alone is this object's identity: equality and hashing below use nothing
        /// else.
        /// </summary>
        public string Address { get; set; }
        public List<string> AdditionalAddressInfo { get; set; } = new List<string>();
        public int Length { get; set; }
        public string Description { get; set; }
        public DatapointTypeDTO DatapointType { get; set; }

        public GroupAddressDTO() { }

        public GroupAddressDTO(string address, string description, DatapointTypeDTO datapointType, IList<string> additionalAddressInfo, int length)
        {
            Address = address;
            Description = description;
            DatapointType = datapointType;
            // Copies the caller's list so later changes to it do not reach this object; a null
            // list becomes an empty one.
            AdditionalAddressInfo = additionalAddressInfo == null ? new List<string>() : new List<string>(additionalAddressInfo);
            Length = length;
        }

        /// <summary>
        /// For example, address 1/2/3 with description Light prints as "1/2/3 (Light)".
        /// </summary>
        public override string ToString() => $"{Address} ({Description})";

        /// <summary>
        /// Two objects with the same address are equal even if their description, length or type
        /// differ, so sets and Distinct keep only one of them.
        /// </summary>
        public override bool Equals(object obj) => obj is GroupAddressDTO other && other.Address == Address;

        /// <summary>
        /// A null address hashes to 0, which matches Equals treating two null addresses as equal.
        /// </summary>
        public override int GetHashCode() => Address?.GetHashCode() ?? 0;
    }
}
