// Stand-in for the TaldaLor.ETS library, which is not available: only the members this code calls.
using System.Collections.Generic;

namespace TaldaLor.ETS.Project.Import.Model
{
    /// <summary>Levels of the group address notation: 1/2/3 (three), 1/2 (two) or a plain number (free).</summary>
    public enum EGroupAddressStyle
    {
        Free = 1,
        TwoLevel = 2,
        ThreeLevel = 3
    }

    /// <summary>All that is read from one ETS project.</summary>
    public class EtsProjectData
    {
        public EtsProjectInformation ProjectInformation { get; set; } = new EtsProjectInformation();
        public IList<EtsGroupRange> GroupRanges { get; set; } = new List<EtsGroupRange>();
        public IList<EtsBuildingPart> Buildings { get; set; } = new List<EtsBuildingPart>();
        public EtsTopology Topology { get; set; } = new EtsTopology();
    }

    public class EtsProjectInformation
    {
        public string Guid { get; set; }
        public string Name { get; set; }
        public EGroupAddressStyle GroupAddressStyle { get; set; } = EGroupAddressStyle.ThreeLevel;
    }

    public class EtsDatapointType
    {
        /// <summary>ETS id of the type, e.g. "DPST-1-1".</summary>
        public string Number { get; set; }
    }

    public class EtsGroupRange
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public int RangeStart { get; set; }
        public int RangeEnd { get; set; }
        public IList<EtsGroupRange> GroupRanges { get; set; } = new List<EtsGroupRange>();
        public IList<EtsGroupAddress> GroupAddresses { get; set; } = new List<EtsGroupAddress>();
    }

    public class EtsGroupAddress
    {
        public string Id { get; set; }
        /// <summary>The address as the project stores it: its 16-bit number as text, e.g. "2305" for 1/1/1.</summary>
        public string Address { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>Size of the value in bits.</summary>
        public int Length { get; set; }
        public EtsDatapointType DatapointType { get; set; }
    }

    public class EtsTopology
    {
        public IList<EtsArea> Areas { get; set; } = new List<EtsArea>();
    }

    public class EtsArea
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int Address { get; set; }
        public IList<EtsLine> Lines { get; set; } = new List<EtsLine>();
    }

    public class EtsLine
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Comment { get; set; }
        public string Description { get; set; }
        public int Address { get; set; }
        public IList<EtsDevice> Devices { get; set; } = new List<EtsDevice>();
    }

    public class EtsPhysicalAddress
    {
        public int Area { get; set; }
        public int Line { get; set; }
        public int DeviceAddress { get; set; }
    }

    public class EtsDevice
    {
        public string Id { get; set; }
        public string ProductRefId { get; set; }
        public string Name { get; set; }
        public string DeviceType { get; set; }
        public string Description { get; set; }
        public string Comment { get; set; }
        public EtsPhysicalAddress PhysicalAddress { get; set; }
        public IList<EtsDatapoint> Datapoints { get; set; } = new List<EtsDatapoint>();
    }

    /// <summary>A communication object of a device with the group addresses linked to it.</summary>
    public class EtsDatapoint
    {
        public string Id { get; set; }
        public string Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string FunctionDescription { get; set; }
        /// <summary>Size of the value in bits.</summary>
        public int AddressLength { get; set; }
        public EtsDatapointType DatapointType { get; set; }
        public bool CommunicationFlag { get; set; }
        public bool ReadFlag { get; set; }
        public bool WriteFlag { get; set; }
        public bool TransmitFlag { get; set; }
        public bool UpdateFlag { get; set; }
        public bool ReadOnInitFlag { get; set; }
        public string ChannelId { get; set; }
        public string ChannelName { get; set; }
        public string FolderID { get; set; }
        public IList<EtsGroupAddress> GroupAddresses { get; set; } = new List<EtsGroupAddress>();
    }

    public class EtsDeviceInstanceRef
    {
        public string Id { get; set; }
    }

    public class EtsFunction
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public string Comment { get; set; }
        public string Description { get; set; }
        public string DefaulGroupRange { get; set; }
        public IList<EtsGroupAddress> GroupAddresses { get; set; } = new List<EtsGroupAddress>();
    }

    /// <summary>Building, floor, room … of the project's building structure.</summary>
    public class EtsBuildingPart
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public string Comment { get; set; }
        public string Description { get; set; }
        public string IconId { get; set; }
        public IList<EtsDeviceInstanceRef> DeviceInstances { get; set; } = new List<EtsDeviceInstanceRef>();
        public IList<EtsFunction> Functions { get; set; } = new List<EtsFunction>();
        public IList<EtsBuildingPart> BuildingParts { get; set; } = new List<EtsBuildingPart>();
    }
}
