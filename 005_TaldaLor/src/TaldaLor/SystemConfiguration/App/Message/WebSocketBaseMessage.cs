/*
 * A plain envelope of connection id, namespace and WebSocketModel payload; unlike
 * WebSocketMessage, its NameSpace is set by callers rather than fixed.
 */
using TaldaLor.SystemConfiguration.App.Models;

namespace TaldaLor.SystemConfiguration.App.Message
{
    public class WebSocketBaseMessage
    {
        public string ConnectionId { get; set; }
        public string NameSpace { get; set; }
        public WebSocketModel Message { get; set; }
    }
}
