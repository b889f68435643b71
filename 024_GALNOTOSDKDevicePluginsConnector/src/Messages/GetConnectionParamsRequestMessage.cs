namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
    /// <summary>
    /// The payload is just the plugin id, as a plain Guid.
    /// </summary>
    public class GetConnectionParamsRequestMessage : YouviWebSocketMessage<Guid>
    {
        /// <summary>
        /// Requests the connection params message.
        /// </summary>
        /// <param name="pluginId">The plugin identifier.</param>
        public GetConnectionParamsRequestMessage(Guid pluginId)
        {
            this.Payload = pluginId;
            this.Event = "getConnectionParamsRequest";
            this.NameSpace = "events.bus.plugin";
            // A fresh id per request lets the configuration reply be correlated.
            this.ObjectId = Guid.NewGuid();
        }
    }
}
