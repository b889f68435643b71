/*
 * Message carrying an UpdateDeviceConfigurationRequest payload; namespace, event and ObjectId are
 * left unset.
 */
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins
{
    public class UpdateYOUVIDeviceConfigurationRequestMessage : PluginWebSocketMessage<UpdateDeviceConfigurationRequest>
    {
    }
}
