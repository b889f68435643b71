/*
 * Internal message that wraps the PluginCreateDeviceRequest passed to its constructor. Its event
 * and namespace are fixed in the constructor, and ObjectId is left unset.
 */
using GALNOTO.SDK.DevicePlugins.Connector.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
    internal class PluginCreateDeviceRequestMessage : YouviWebSocketMessage<PluginCreateDeviceRequest>
    {
        public PluginCreateDeviceRequestMessage(PluginCreateDeviceRequest request)
        {
            this.Payload = request;
            this.Event = "<unreadable event>";
            this.NameSpace = "<unreadable namespace>";
        }
    }
}
