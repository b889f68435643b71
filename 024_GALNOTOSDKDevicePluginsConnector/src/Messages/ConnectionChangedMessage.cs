/*
 * Builds a connectionChanged event on events.bus.plugin carrying a connection state DTO. Unlike
 * the reply messages, it never sets ObjectId.
 */
using GALNOTO.SDK.DevicePlugins.Connector.DTOs;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
    public class ConnectionChangedMessage : YouviWebSocketMessage<ConnectionStateDTO>
    {
        public ConnectionChangedMessage(ConnectionStateDTO args)
        {
            this.NameSpace = "events.bus.plugin";
            this.Event = "connectionChanged";
            this.Payload = args;
        }
    }
}
