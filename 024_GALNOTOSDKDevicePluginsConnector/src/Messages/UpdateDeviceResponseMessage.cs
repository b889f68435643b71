using GALNOTO.SDK.DevicePlugins.Connector.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
    /// <summary>
    /// Reply to an update request.
    /// </summary>
    public class UpdateDeviceResponseMessage : GalnotoWebSocketMessage<UpdateDeviceResponse>
    {
        public UpdateDeviceResponseMessage(UpdateDeviceResponse response, Guid requestId)
        {
            this.Payload = response;
            // Echoing the request id lets the updater match this reply to its call.
            this.ObjectId = requestId;
            this.Event = "Event.Plugins.Message.UpdateDeviceResponse";
            this.NameSpace = "EventBus.Plugins";
        }
    }
}
