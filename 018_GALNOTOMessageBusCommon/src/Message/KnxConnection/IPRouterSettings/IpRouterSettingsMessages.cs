// Message types MessageFactory reads that no file declared: topic and body only.
namespace GALNOTO.MessageBus.Common.Message.KnxConnection.IPRouterSettings
{
    /// <summary>
    /// This type, like the other five here, has no fields of its own: each message is only its
    /// topic, sent as its own frame, plus whatever ObjectSerializer writes for the bare object as
    /// the body.
    /// </summary>
    public class GetIpRouterSettingsMessage : BaseMessage
    {
        /// <summary>
        /// Sender and receiver must use exactly this string: MessageBusAdapter delivers a message
        /// only when the incoming topic equals a subscribed topic whole. Renaming it cuts off any
        /// peer still using the old string.
        /// </summary>
        public const string MessageTopic = "GetIpRouterSettings";

        public override string Topic => MessageTopic;

        public override string SerializeMessage() { return ObjectSerializer.SerializeObject(this); }
    }

    public class IpRouterSettingsMessage : BaseMessage
    {
        public const string MessageTopic = "IpRouterSettings";

        public override string Topic => MessageTopic;

        public override string SerializeMessage() { return ObjectSerializer.SerializeObject(this); }
    }

    public class SetIpRouterSettingsMessage : BaseMessage
    {
        public const string MessageTopic = "SetIpRouterSettings";

        public override string Topic => MessageTopic;

        public override string SerializeMessage() { return ObjectSerializer.SerializeObject(this); }
    }

    /// <summary>
    /// A listener must subscribe to each of these topics on its own. The adapter's whole-topic
    /// check keeps one topic from being delivered under another topic's subscription.
    /// </summary>
    public class GetIpInterfacesSettingsMessage : BaseMessage
    {
        public const string MessageTopic = "GetIpInterfacesSettings";

        public override string Topic => MessageTopic;

        public override string SerializeMessage() { return ObjectSerializer.SerializeObject(this); }
    }

    public class IpInterfacesSettingsMessage : BaseMessage
    {
        public const string MessageTopic = "IpInterfacesSettings";

        public override string Topic => MessageTopic;

        public override string SerializeMessage() { return ObjectSerializer.SerializeObject(this); }
    }

    public class SetIpInterfacesSettingsMessage : BaseMessage
    {
        public const string MessageTopic = "SetIpInterfacesSettings";

        public override string Topic => MessageTopic;

        public override string SerializeMessage() { return ObjectSerializer.SerializeObject(this); }
    }
}
