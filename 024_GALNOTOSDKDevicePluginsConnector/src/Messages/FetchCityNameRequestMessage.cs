/*
 * Builds a getCityNameRequest on events.bus.plugin that carries no payload. Each instance gets a
 * fresh Guid as its ObjectId.
 */
using GALNOTO.SDK.DevicePlugins.Connector.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
	public class FetchCityNameRequestMessage : YouviWebSocketMessage
	{
		public FetchCityNameRequestMessage()
		{
			this.Event = "getCityNameRequest";
			this.ObjectId = Guid.NewGuid();
			this.NameSpace = "events.bus.plugin";
		}
	}
}
