/*
 * Builds a getYOUVILanguageRequest on events.bus.plugin that carries no payload. Each new instance
 * gets its own freshly generated Guid as ObjectId.
 */
using GALNOTO.SDK.DevicePlugins.Connector.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
	public class FetchGALNOTOLanguageRequestMessage : YouviWebSocketMessage
	{
		public FetchGALNOTOLanguageRequestMessage()
		{
			this.Event = "getYOUVILanguageRequest";
			this.ObjectId = Guid.NewGuid();
			this.NameSpace = "events.bus.plugin";
		}
	}
}
