using System;
using System.Collections.Generic;
using TaldaLor.API.Model;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building
{
    public class EpdDatapoint
    {
        public EpdDatapoint() 
        {
            GroupAddresses = new List<EpdGroupAddress>();
        }

        public string Name { get; set; }
        public string ObjectFunction { get; set; }
        public DatapointType DatapointType { get; set; }
        public List<EpdGroupAddress> GroupAddresses { get; set; }
        public int ChannelNumber { get; set; }
        public bool ReadFlag { get; set; }
        public bool WriteFlag { get; set; }
        public bool CommunicationFlag { get; set; }
        public bool TransmitFlag { get; set; }
        public bool UpdateFlag { get; set; }
        public bool ReadOnInitFlag { get; set; }
        public string ChannelId { get; set; }
        public string FolderId { get; set; }

        /// <summary>Role of the datapoint in its ETS function; Undefined when the project gives none.</summary>
        public Enums.EDatapointRole DatapointRole { get; set; }

        /// <summary>Role the datapoint takes on a device built from it.</summary>
        public Devices.EDatapointRole Role { get; set; } = Devices.EDatapointRole.Undefined;

        public bool ValueIsInverted { get; set; }

        /// <summary>Input when the object only receives (write flag), Output when it only sends (transmit flag).</summary>
        public ECommunicationDirection Direction { get; set; }

        public EDatapointRelation DatapointRelation { get; set; }

        /// <summary>Property functions of the channel the datapoint belongs to; empty when the project describes none.</summary>
        public List<EpdDatapointFunction> Functions { get; set; } = new List<EpdDatapointFunction>();

        /// <summary>Marks the datapoint a definition needs before the function counts as that device.</summary>
        public bool Critical { get; set; }

        public DatapointRoot DatapointRoot { get; set; }

        // Blind datapoints by their type and flags (DPT numbers as the TaldaLor.API types give them)
        public bool IsMovementDatapoint => WriteFlag && GroupAddresses.Count > 0 && DatapointType != null
                                           && (DatapointType.ID.StartsWith("1.") || DatapointType.ID == "5.010");
        public bool IsTargetPositionDatapoint => WriteFlag && GroupAddresses.Count > 0 && DatapointType?.ID == "5.001";
        public bool IsReadPositionDatapoint => !WriteFlag && (ReadFlag || TransmitFlag) && GroupAddresses.Count > 0 && DatapointType?.ID == "5.001";
        public bool IsUpDownWindowOccupancyDatapoint => !WriteFlag && TransmitFlag && GroupAddresses.Count > 0 && DatapointType?.ID == "1.008";
        public bool IsWindowOccupancyDatapoint => !WriteFlag && TransmitFlag && GroupAddresses.Count > 0 && DatapointType?.ID == "1.019";
        public bool IsObjectOccupancyDatapoint => !WriteFlag && TransmitFlag && GroupAddresses.Count > 0 && DatapointType != null && DatapointType.ID.StartsWith("1.");
        public bool IsSlatMovementDatapoint => WriteFlag && GroupAddresses.Count > 0 && DatapointType != null && (DatapointType.ID == "5.001" || DatapointType.ID == "5.003" || DatapointType.ID == "232.600");
        public bool IsSlatPositionDatapoint => GroupAddresses.Count > 0 && DatapointType != null && (DatapointType.ID == "5.001" || DatapointType.ID == "5.003" || DatapointType.ID == "232.600");

        /// <summary>
        /// Path-like key for the datapoint. Folder "F1" with channel "C2" gives "F1/C2"; a null or
        /// empty folder gives just the channel Id.
        /// </summary>
        public string ChannelWithFolderId
        {
            get
            {
                return String.IsNullOrEmpty(FolderId) ? ChannelId : $"{FolderId}/{ChannelId}";
            }
        }
    }

}
