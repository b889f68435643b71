/*
 * Builds a removeDeviceRequest event on events.bus.plugin from an existing RemoveDeviceRequest. It
 * uses the same payload type as RemoveDeviceRequestMessage but fills the event fields itself and
 * leaves ObjectId unset.
 */
using GALNOTO.SDK.DevicePlugins.Connector.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
    public class RemoveGALNOTODeviceConfiguraitonReqMessage : YouviWebSocketMessage<RemoveDeviceRequest>
    {
        public RemoveGALNOTODeviceConfiguraitonReqMessage(RemoveDeviceRequest request)
        {
            this.Payload = request;
            this.Event = "removeDeviceRequest";
            this.NameSpace = "events.bus.plugin";
        }
    }
}
