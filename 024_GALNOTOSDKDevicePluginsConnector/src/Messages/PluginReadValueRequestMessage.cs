/*
 * Typed message whose payload is a ReadDeviceValueRequest from the common operation models; it
 * adds no members.
 */
using GALNOTO.SDK.DevicePlugins.Common.Models.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
    public class PluginReadValueRequestMessage : YouviWebSocketMessage<ReadDeviceValueRequest>
    {

    }
}
