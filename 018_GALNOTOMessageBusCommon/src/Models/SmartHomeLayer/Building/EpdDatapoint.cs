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
