/*
 * Keeps Message as a raw JToken instead of a typed model, leaving its conversion to the reader.
 */
using Newtonsoft.Json.Linq;

namespace GALNOTO.MessageBus.Common.Message.WebSocket
{
    public class WebSocketMessageWrapper
    {
        public string NameSpace { get; set; }

        public JToken Message { get; set; }
    }
}
