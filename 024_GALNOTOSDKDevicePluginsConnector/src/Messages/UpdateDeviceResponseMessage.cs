/*
 * Builds an updateDeviceResponse event on events.bus.plugin around an UpdateDeviceResponse. The
 * given request id is stored as ObjectId, so the reply carries the id of the update request.
 */
using GALNOTO.SDK.DevicePlugins.Connector.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
    public class UpdateDeviceResponseMessage : YouviWebSocketMessage<UpdateDeviceResponse>
    {
        public UpdateDeviceResponseMessage(UpdateDeviceResponse response, Guid requestId)
        {
            this.Payload = response;
            this.ObjectId = requestId;
            this.Event = "updateDeviceResponse";
            this.NameSpace = "events.bus.plugin";
        }
    }
}
