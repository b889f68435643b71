/*
 * Typed message carrying an InitializePluginRequest payload; it adds no members of its own.
 */
using GALNOTO.SDK.DevicePlugins.Connector.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
    public class InitializePluginRequestMessage : YouviWebSocketMessage<InitializePluginRequest>
    {
    }
}
