/*
 * Message type for a plugin list request that carries no payload and adds no members to its base.
 */
namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
    public class GetPluginsRequestMessage : YouviWebSocketMessage
    {

    }
}
