using GALNOTO.SDK.DevicePlugins.Connector.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
    /// <summary>
    /// Reply to an initialize request. Note that the request id comes first here.
    /// </summary>
    public class InitializePluginResponseMessage : GalnotoWebSocketMessage<InitializePluginResponse>
    {
        public InitializePluginResponseMessage(Guid requestId, InitializePluginResponse response)
        {
            this.NameSpace = "EventBus.Plugins";
            this.Event = "Event.Plugins.Message.InitializePluginResponse";
            // Echoing the request id correlates this reply with the initialize call.
            this.ObjectId = requestId;
            this.Payload = response;
        }
    }
}
