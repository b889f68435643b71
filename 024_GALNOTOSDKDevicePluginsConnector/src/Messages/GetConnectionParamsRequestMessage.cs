namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
    /// <summary>
    /// The payload is just the plugin id, as a plain Guid.
    /// </summary>
    public class GetConnectionParamsRequestMessage : GalnotoWebSocketMessage<Guid>
    {
        /// <summary>
        /// Requests the connection params message.
        /// </summary>
        /// <param name="pluginId">The plugin identifier.</param>
        public GetConnectionParamsRequestMessage(Guid pluginId)
        {
            this.Payload = pluginId;
            this.Event = "Event.Plugins.Message.GetDeviceConfigurationRequest";
            this.NameSpace = "EventBus.Plugins";
            // A fresh id per request lets the configuration reply be correlated.
            this.ObjectId = Guid.NewGuid();
        }
    }
}
