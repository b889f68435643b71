/*
 * Wraps an UpdateDeviceConfigurationRequest in a web-socket message tagged with event
 * "updateDeviceConfigurationRequest" in namespace "events.bus.plugin". ObjectId is not set here.
 */
using GALNOTO.SDK.DevicePlugins.Connector.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
    public class UpdateYOUVIDeviceConfigurationRequestMessage : YouviWebSocketMessage<UpdateDeviceConfigurationRequest>
    {
        public UpdateYOUVIDeviceConfigurationRequestMessage(UpdateDeviceConfigurationRequest request)
        {
            this.Payload = request;
            this.Event = "updateDeviceConfigurationRequest";
            this.NameSpace = "events.bus.plugin";
        }
    }
}
