/*
 * Builds a buildingPartIdRequest on events.bus.plugin whose payload is a GetBuildingPartIdRequest
 * made from the device and plugin ids. Every instance gets a fresh Guid as ObjectId.
 */
using GALNOTO.SDK.DevicePlugins.Connector.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
    public class GetBuildingPartIdRequestMessage : YouviWebSocketMessage<GetBuildingPartIdRequest>
    {
        public GetBuildingPartIdRequestMessage(Guid deviceId, Guid pluginId)
        {
            this.Event = "buildingPartIdRequest";
            this.NameSpace = "events.bus.plugin";
            this.ObjectId = Guid.NewGuid();
            this.Payload = new GetBuildingPartIdRequest(deviceId, pluginId);
        }
    }
}
