/*
 * Extends YouviClientDevice with the WebSocket session id, IP address and HTTP port of a panel.
 */
using GALNOTO.SDK.DevicePlugins.Devices;

namespace BradeTra.YOUVI.Plugin.Models
{
    public class YouviClientPanelDevice : YouviClientDevice
    {
        private string _wsSessionid;
        private string _ipAddress;
        private int _httpPort;
         

        public YouviClientPanelDevice() { }
        /// <summary>
        /// Fills only the connection fields. Inherited Id, Name and Type stay at their defaults
        /// until set separately.
        /// </summary>
        public YouviClientPanelDevice(string wsSessionId, string ipAddress, int port)
        {
            WsSessionId = wsSessionId;
            IpAddress = ipAddress;
            // The port is stored as given, with no range check.
            HttpPort = port;
        }

        public string WsSessionId { get => _wsSessionid; set => _wsSessionid = value; }
        public string IpAddress { get => _ipAddress; set => _ipAddress = value; }
        public int HttpPort { get => _httpPort; set => _httpPort = value; }
    }
}
