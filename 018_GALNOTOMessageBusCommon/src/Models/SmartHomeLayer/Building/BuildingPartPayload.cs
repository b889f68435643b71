/*
 * Copies a building part into a payload that also carries the id of the part it sits under, so the
 * part can travel together with its parent reference.
 */
using System;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building
{
    public class BuildingPartPayload: EpdBuildingPart
    {
        public string ParentBuildingPartId { get; set; }

        /// <summary>
        /// The source part must not be null, because its members are read directly with no check.
        /// </summary>
        public BuildingPartPayload(EpdBuildingPart epdBuldingPart, string parentBuildingPartId)
        {
            this.Id = epdBuldingPart.Id;
            this.Index = epdBuldingPart.Index;
            this.BuildingPartType = epdBuldingPart.BuildingPartType;
            this.SubBuildingParts = epdBuldingPart.SubBuildingParts;
            this.Name = epdBuldingPart.Name;
            this.IconId = epdBuldingPart.IconId;
            this.ImageId = MapImageId(epdBuldingPart.ImageId);
            this.ParentBuildingPartId = parentBuildingPartId;
            this.SmartHomeDeviceIds = epdBuldingPart.SmartHomeDeviceIds;
        }

        /// <summary>
        /// Returns the value it is given: null stays null, and a value such as 7 comes back as 7.
        /// </summary>
        private int? MapImageId(int? id)
        {
            if (id == null)
                return null;

            return id.Value;
        }
    }
}
