using System.Net;

namespace GALNOTO.PanelService.Services.Network
{
    /// <summary>
    /// Provides network information.
    /// </summary>
    public interface INetworkService
    {
        /// <summary>
        /// Returns the available LAN address, if any.
        /// </summary>
        IPAddress? LanAddress { get; }

        /// <summary>
        /// Occurs when the local LAN IP address has changed
        /// </summary>
        event EventHandler LanAddressChanged;
    }
}
