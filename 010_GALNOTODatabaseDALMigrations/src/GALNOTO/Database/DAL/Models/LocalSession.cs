/*
 * Holds the settings of one local KNXnet/IP session, each with a default, so a new instance is set
 * for tunnelling with three-level group addresses on the standard telegram port.
 */
using System;
using TaldaLor.API;

namespace GALNOTO.Database.DAL.Models
{
    public class LocalSession
    {
        #region Properties
        public string GaPrefix { get; set; } = KnxAddressStyles.ThreeLevel.ToSlashNotation();
        public KnxNetIPConnectionType IpConnectionType { get; set; } = KnxNetIPConnectionType.tunnelling;
        public bool IsLoginActive { get; set; } = true;
        public string MulticastIp { get; set; } = "224.0.23.12"; // standard KNXnet/IP Multicast, but ETS supports to define own multicast-IP
        public string? OwnIP { get; set; }
        /// <summary>
        /// Nullable, so readers must handle a cleared port despite the default.
        /// </summary>
        public int? PortNumber { get; set; } = (int)NetworkPorts.KnxTelegram;
        public string? RemoteIP { get; set; }
        public Guid SessionKey { get; set; }
        #endregion Properties
    }
}
