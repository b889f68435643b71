// A project as the database layer (010) stores and loads it: ETS topology, group addresses, building parts,
// the smart-home layer and the IP filter rules.
using System;
using System.Collections.Generic;
using GALNOTO.MessageBus.Common.Message.IPFilterRules;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;

namespace GALNOTO.MessageBus.Common.Models.Project
{
    public class ProjectModel
    {
        public int Id { get; set; }
        public string Guid { get; set; }
        public string Name { get; set; }
        public int VersionNumber { get; set; }
        public bool IsETSParsingEnabled { get; set; }
        public bool IsDefaultProject { get; set; }
        public bool IsCurrent { get; set; }
        public int? GroupAddressStyle { get; set; }
        /// <summary>
        /// Every collection and object below starts non-null and empty, so a new model can be
        /// filled or walked without null checks.
        /// </summary>
        public TopologyDTO Topology { get; set; } = new TopologyDTO();
        /// <summary>
        /// GroupRanges is a tree in which each range holds sub-ranges and its own addresses, while
        /// GroupAddresses is a flat project-level list.
        /// </summary>
        public IList<GroupRangeDTO> GroupRanges { get; set; } = new List<GroupRangeDTO>();
        public IList<GroupAddressDTO> GroupAddresses { get; set; } = new List<GroupAddressDTO>();
        public IList<IndividualAddressDTO> IndividualAddresses { get; set; } = new List<IndividualAddressDTO>();
        public IList<BuildingPartDTO> BuildingParts { get; set; } = new List<BuildingPartDTO>();
        public IDictionary<string, DeviceDTO> Devices { get; set; } = new Dictionary<string, DeviceDTO>();
        /// <summary>
        /// Keyed by Guid, the same key type each building part keeps in SmartHomeDeviceIds, since
        /// the building tree holds only device ids and not the devices.
        /// </summary>
        public IDictionary<Guid, SmartHomeDevice> SmartHomeDevices { get; set; } = new Dictionary<Guid, SmartHomeDevice>();
        /// <summary>
        /// Root of the smart-home building tree; GetSubBuildingPartsIncludingThis on it yields the
        /// root followed by every part below, depth first.
        /// </summary>
        public EpdBuildingPart BuildingWithSmartHomeDevices { get; set; } = new EpdBuildingPart();
        /// <summary>
        /// Both filter rules start as default RangeIPFilterRule instances, not null.
        /// </summary>
        public RangeIPFilterRule InboundFilterRule { get; set; } = new RangeIPFilterRule();
        public RangeIPFilterRule OutboundFilterRule { get; set; } = new RangeIPFilterRule();

        /// <summary>
        /// For example, id 3 named Home prints as "3: Home (" followed by its Guid and ")".
        /// </summary>
        public override string ToString() => $"{Id}: {Name} ({Guid})";
    }
}
