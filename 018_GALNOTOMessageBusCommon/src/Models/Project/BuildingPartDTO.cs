// A building part of the ETS project with its functions, devices and sub-parts, as 010 stores it in
// knx$building_part.
using System.Collections.Generic;

namespace GALNOTO.MessageBus.Common.Models.Project
{
    public class BuildingPartDTO
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public string Comment { get; set; }
        public string Description { get; set; }
        public string IconId { get; set; }
        public string ImageId { get; set; }
        public IList<FunctionDTO> Functions { get; set; } = new List<FunctionDTO>();
        public IList<BuildingPartDTO> BuildingParts { get; set; } = new List<BuildingPartDTO>();
        public IList<DeviceDTO> DeviceInstances { get; set; } = new List<DeviceDTO>();

        /// <summary>An ETS distribution board: it holds devices but is no room of the building.</summary>
        public bool IsHardwareDevice => Type == "Typen.DistributionBoard";
    }
}
