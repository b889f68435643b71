// A communication object of a project device, as 010 stores it in knx$datapoint.
using System.Collections.Generic;

namespace GALNOTO.MessageBus.Common.Models.Project
{
    public class DatapointDTO
    {
        public string Name { get; set; }
        public string Function { get; set; }
        public string ObjectFunction { get; set; }
        public string Description { get; set; }
        public int AddressLength { get; set; }
        public DatapointTypeDTO DatapointType { get; set; }
        public bool ReadFlag { get; set; }
        public bool WriteFlag { get; set; }
        public bool CommunicationFlag { get; set; }
        public bool TransmitFlag { get; set; }
        public bool UpdateFlag { get; set; }
        public bool ReadOnInitFlag { get; set; }
        public string FolderId { get; set; }
        public string ChannelId { get; set; }
        public string ChannelNumber { get; set; }
        public string ChannelName { get; set; }
        public string ChannelWithFolderId { get; set; }
        /// <summary>
        /// Starts as an empty list rather than null, so a fresh datapoint can be enumerated or
        /// added to without a null check.
        /// </summary>
        public IList<GroupAddressDTO> GroupAddresses { get; set; } = new List<GroupAddressDTO>();

        /// <summary>
        /// Builds a new DatapointFlags on every read from the six flag properties, so each flag is
        /// set and none is null, unlike a device's shared flags. Changing the returned object
        /// leaves this datapoint unchanged.
        /// </summary>
        public DatapointFlags Flags => new DatapointFlags
        {
            CommunicationFlag = CommunicationFlag,
            ReadFlag = ReadFlag,
            ReadOnInitFlag = ReadOnInitFlag,
            TransmitFlag = TransmitFlag,
            UpdateFlag = UpdateFlag,
            WriteFlag = WriteFlag
        };
    }
}
