/*
 * Typed message carrying a CreateDeviceRequest payload; it adds no members of its own.
 */
using GALNOTO.SDK.DevicePlugins.Connector.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
    public class CreateDeviceRequestMessage : YouviWebSocketMessage<CreateDeviceRequest>
    {
    }
}
