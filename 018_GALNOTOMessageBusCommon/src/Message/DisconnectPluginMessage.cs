namespace GALNOTO.MessageBus.Common.Message
{
    /// <summary>
    /// Asks a plugin to disconnect from the bus (read by MessageFactory; no file declared it).
    /// </summary>
    public class DisconnectPluginMessage : BaseMessage
    {
        public const string MessageTopic = "DisconnectPlugin";

        public override string Topic => MessageTopic;

        public override string SerializeMessage() { return ObjectSerializer.SerializeObject(this); }
    }
}
