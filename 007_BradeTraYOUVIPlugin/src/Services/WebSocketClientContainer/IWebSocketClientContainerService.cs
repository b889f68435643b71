// Missing from the first commit: the interface WebSocketClientContainerService implements, as its callers use it.
using System.Collections.Generic;

namespace BradeTra.YOUVI.Plugin.Services.WebSocketClientContainer
{
    public interface IWebSocketClientContainerService
    {
        ICollection<PanelSignalRClient> RegisteredClients { get; }

        PanelSignalRClient RegisterWebSocketPanelClient(string ipAddress, int port);
    }
}
