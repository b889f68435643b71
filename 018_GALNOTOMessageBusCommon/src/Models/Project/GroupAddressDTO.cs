// A KNX group address of a project, as the database layer (010) stores it in knx$group_address.
namespace GALNOTO.MessageBus.Common.Models.Project
{
    public class GroupAddressDTO
    {
        public string Address { get; set; }
        public List<string> AdditionalAddressInfo { get; set; } = new List<string>();
        public int Length { get; set; }
        public string Description { get; set; }
        public DatapointTypeDTO DatapointType { get; set; }

        public override string ToString() => $"{Address} ({Description})";
    }
}
