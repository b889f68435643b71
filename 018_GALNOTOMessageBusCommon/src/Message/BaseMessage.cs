namespace GALNOTO.MessageBus.Common.Message
{
    /// <summary>
    /// Base of every message carried on the bus: the topic it is published under and its serialized body.
    /// </summary>
    public abstract class BaseMessage
    {
        /// <summary>
        /// Topic the message is published under (the class's MessageTopic).
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public abstract string Topic { get; }

        /// <summary>
        /// Serializes the message body that travels after the topic frame.
        /// </summary>
        public abstract string SerializeMessage();

        public override string ToString()
        {
            return $"Topic: {Topic}";
        }
    }
}
