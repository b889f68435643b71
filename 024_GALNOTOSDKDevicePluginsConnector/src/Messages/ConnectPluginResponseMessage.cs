using GALNOTO.SDK.DevicePlugins.Connector.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
    /// <summary>
    /// Reply to a connect request.
    /// </summary>
    public class ConnectPluginResponseMessage : GalnotoWebSocketMessage<ConnectPluginResponse>
    {
        public ConnectPluginResponseMessage(ConnectPluginResponse response, Guid requestId)
        {
            this.NameSpace = "EventBus.Plugins";
            this.Event = "Event.Plugins.Message.ConnectPluginResponse";
            // Echoing the request id lets the waiting sender match this reply.
            this.ObjectId = requestId;
            this.Payload = response;
        }
    }
}
