// A device of the project topology, as 010 stores it in knx$device.
using System.Collections.Generic;

namespace GALNOTO.MessageBus.Common.Models.Project
{
    public class DeviceDTO
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Comment { get; set; }
        public string ProductRefId { get; set; }
        public string DeviceType { get; set; }
        public IndividualAddressDTO PhysicalAddress { get; set; }
        public IList<DatapointDTO> Datapoints { get; set; } = new List<DatapointDTO>();
    }
}
