// A device of the project topology, as 010 stores it in knx$device.
using System.Collections.Generic;
using System.Linq;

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

        /// <summary>A device of the topology with an individual address, i.e. a real bus device.</summary>
        public bool IsHardwareDevice => PhysicalAddress != null;

        /// <summary>The flags all of its datapoints share (a flag they differ in stays null); null for a device without datapoints.</summary>
        public DatapointFlags? Flags => Datapoints.Count == 0 ? null : new DatapointFlags
        {
            CommunicationFlag = Datapoints.All(d => d.CommunicationFlag == Datapoints[0].CommunicationFlag) ? Datapoints[0].CommunicationFlag : null,
            ReadFlag = Datapoints.All(d => d.ReadFlag == Datapoints[0].ReadFlag) ? Datapoints[0].ReadFlag : null,
            ReadOnInitFlag = Datapoints.All(d => d.ReadOnInitFlag == Datapoints[0].ReadOnInitFlag) ? Datapoints[0].ReadOnInitFlag : null,
            TransmitFlag = Datapoints.All(d => d.TransmitFlag == Datapoints[0].TransmitFlag) ? Datapoints[0].TransmitFlag : null,
            UpdateFlag = Datapoints.All(d => d.UpdateFlag == Datapoints[0].UpdateFlag) ? Datapoints[0].UpdateFlag : null,
            WriteFlag = Datapoints.All(d => d.WriteFlag == Datapoints[0].WriteFlag) ? Datapoints[0].WriteFlag : null
        };
    }
}
