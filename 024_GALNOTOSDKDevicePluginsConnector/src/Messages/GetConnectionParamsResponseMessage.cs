/*
 * Message whose payload is untyped JSON held as a JObject; it adds no members.
 */
using Newtonsoft.Json.Linq;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
    public class GetConnectionParamsResponseMessage : YouviWebSocketMessage<JObject>
    {
    
    }
}
