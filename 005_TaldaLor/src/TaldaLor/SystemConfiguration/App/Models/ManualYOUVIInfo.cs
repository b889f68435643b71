/*
 * Identifies a manually entered entry by Guid, IP address and port. All three are set by the
 * constructor.
 */
using System;

namespace TaldaLor.SystemConfiguration.App.Models
{
    public class ManualYOUVIInfo
    {
        public Guid Id { get; set; }
        public string IpAddress { get; set; }
        public int Port { get; set; }

        public ManualYOUVIInfo(Guid id, string ipAddress, int port)
        {
            Id = id;
            IpAddress = ipAddress;
            Port = port;
        }
    }
}
