using GALNOTO.SDK.DevicePlugins.Connector.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
    /// <summary>
    /// Reuses RemoveDeviceRequest as its payload, so only a device id is sent.
    /// </summary>
    public class RemoveGALNOTODeviceConfiguraitonReqMessage : GalnotoWebSocketMessage<RemoveDeviceRequest>
    {
        public RemoveGALNOTODeviceConfiguraitonReqMessage(RemoveDeviceRequest request)
        {
            // Sets no ObjectId, so no reply can be correlated with this message by id.
            this.Payload = request;
            this.Event = "Event.Plugins.Message.RemoveGALNOTODeviceConfiguraitonReq";
            this.NameSpace = "EventBus.Plugins";
        }
    }
}
