// A KNX individual (physical) address of a project device, as 010 stores it in knx$device_individual_address.
namespace GALNOTO.MessageBus.Common.Models.Project
{
    public class IndividualAddressDTO
    {
        public string Address { get; set; }
        public string AdditionalAddressInfo { get; set; }
        public int Length { get; set; }
        public string Description { get; set; }
        public DatapointTypeDTO DatapointType { get; set; }

        public override string ToString() => $"{Address} ({Description})";
    }
}
