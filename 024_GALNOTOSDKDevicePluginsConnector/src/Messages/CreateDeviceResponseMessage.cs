/*
 * Builds a createDeviceResponse event on events.bus.plugin around a CreateDeviceResponse. The id
 * of the request being answered is copied into ObjectId, so the reply carries that id.
 */
using GALNOTO.SDK.DevicePlugins.Connector.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
    public class CreateDeviceResponseMessage : YouviWebSocketMessage<CreateDeviceResponse>
    {
        public CreateDeviceResponseMessage(CreateDeviceResponse response, Guid requestId)
        {
            this.Payload = response;
            this.ObjectId = requestId;
            this.Event = "createDeviceResponse";
            this.NameSpace = "events.bus.plugin";
        }
    }
}
