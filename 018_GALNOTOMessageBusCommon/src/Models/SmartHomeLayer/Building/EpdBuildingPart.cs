// A floor or room of the smart-home layer with the ids of the devices in it, as 010 stores it in
// shl$building_part and shl$device_shl$building_part.
using System;
using System.Collections.Generic;
using System.Linq;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building
{
    public class EpdBuildingPart
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public int Index { get; set; }
        public int? IconId { get; set; }
        public int? ImageId { get; set; }
        public EBuildingPartType BuildingPartType { get; set; }
        public List<EpdBuildingPart> SubBuildingParts { get; set; } = new List<EpdBuildingPart>();
        public HashSet<Guid> SmartHomeDeviceIds { get; set; } = new HashSet<Guid>();

        /// <summary>
        /// Every building part below this one, depth first, without this one.
        /// </summary>
        public IEnumerable<EpdBuildingPart> GetAllSubBuildingParts()
        {
            return SubBuildingParts.SelectMany(part => part.GetSubBuildingPartsIncludingThis());
        }

        public IEnumerable<EpdBuildingPart> GetSubBuildingPartsIncludingThis()
        {
            return new[] { this }.Concat(GetAllSubBuildingParts());
        }

        public override string ToString() => $"{Name} ({Id})";
    }
}
