/*
 * Keeps one PanelSignalRClient per panel IP address and hands back that client when the address is
 * registered again. The check and the add run under one lock, so concurrent callers for the same
 * address share a single client.
 */
using System.Collections.Generic;
using System.Linq;

namespace BradeTra.YOUVI.Plugin.Services.WebSocketClientContainer
{
    public class WebSocketClientContainerService :IWebSocketClientContainerService
    {
        private readonly object lockObject = new object();
        private ICollection<PanelSignalRClient> _clients;
        public WebSocketClientContainerService() 
        {
            _clients = new List<PanelSignalRClient>();
        }

        /// <summary>
        /// Returns the list itself rather than a copy.
        /// </summary>
        public ICollection<PanelSignalRClient> RegisteredClients => _clients;



        public PanelSignalRClient RegisterWebSocketPanelClient(string ipAddress, int port)
        {
            lock (lockObject)
            {
                // Only the IP address is matched, so re-registering a known address with another
                // port returns the existing client and ignores the new port.
                if (_clients.FirstOrDefault(c => c.PanelIpAddress == ipAddress) != null) 
                {
                    return _clients.First(c => c.PanelIpAddress == ipAddress);
                }

                var client = new PanelSignalRClient(ipAddress, port);
                _clients.Add(client);
                return client;
            }
        }
    }
}
