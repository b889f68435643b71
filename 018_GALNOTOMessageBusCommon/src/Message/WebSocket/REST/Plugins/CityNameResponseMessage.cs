/*
 * Wraps a CityNameResponse as a "getCityNameResponse" event in the "events.bus.plugin" namespace.
 */
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;
using System;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins
{
    public class CityNameResponseMessage : PluginWebSocketMessage<CityNameResponse>
    {
        public CityNameResponseMessage(CityNameResponse city, Guid requestId)
        {
            // Reuses the caller's requestId instead of generating a new Guid.
            ObjectId = requestId;
            NameSpace = "events.bus.plugin";
            Event = "getCityNameResponse";
            Payload = city;
        }
    }
}
