/*
 * Builds a removeDeviceResponse event on events.bus.plugin around a RemoveDeviceResponse. The id
 * of the request it answers is stored as ObjectId.
 */
using GALNOTO.SDK.DevicePlugins.Connector.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
	public class RemoveDeviceResponseMessage : YouviWebSocketMessage<RemoveDeviceResponse>
	{
		public RemoveDeviceResponseMessage(RemoveDeviceResponse response, Guid requestId)
		{
			this.Payload = response;
			this.ObjectId = requestId;
			this.Event = "removeDeviceResponse";
			this.NameSpace = "events.bus.plugin";
		}
	}
}
