/*
 * Tree node describing one part of a building, with its type, icon, optional image, sort index,
 * the ids of its devices and its child parts. Nesting comes from BuildingParts holding further
 * BuildingPart2 objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;

namespace GALNOTO.REST.Service.ViewModels.SmartHome
{
    public class BuildingPart2
    {

        public string Id { get; set; }
        public string Name { get; set; }
        public EBuildingPartType BuildingPartType { get; set; }
        public int IconId { get; set; }
        public int? ImageId { get; set; }
        public int Index { get; set; }
        /// <summary>
        /// HashSet drops duplicate device ids.
        /// </summary>
        public HashSet<Guid> DeviceIds { get; set; }
        public List<BuildingPart2> BuildingParts { get; set; }

        /// <summary>
        /// Both collections start empty rather than null, so callers can add to them at once.
        /// </summary>
        public BuildingPart2()
        {
            DeviceIds = new HashSet<Guid>();
            BuildingParts = new List<BuildingPart2>();
        }

        /// <summary>
        /// Gives a multi-line summary; IconId, ImageId and child parts are left out.
        /// </summary>
        public override string ToString()
        {
            var stringBuilder = new StringBuilder();

            stringBuilder.AppendLine($"ID: {Id}");
            stringBuilder.AppendLine($"Name: {Name}");
            stringBuilder.AppendLine($"BuildingPartType: {BuildingPartType}");
            stringBuilder.AppendLine($"Index: {Index}");
            // Append rather than AppendLine, so the text has no trailing line break.
            stringBuilder.Append($"DeviceIds: {string.Join(", ", DeviceIds)}");

            return stringBuilder.ToString();
        }
    }
}
