/*
 * A notification with no data on the "IpRouterSettingsChanged" topic. It has no fields, so it
 * signals only that the event happened, and SerializeMessage delegates to ObjectSerializer.
 */
using GALNOTO.MessageBus.Common.Message.IPFilterRules;

namespace GALNOTO.MessageBus.Common.Message.KnxConnection.IPRouterSettings
{
    public class IpRouterSettingsChangedMessage : BaseMessage
    {
        public const string MessageTopic = "IpRouterSettingsChanged";

        public override string Topic => "IpRouterSettingsChanged";

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return $"IpRouterSettingsChangedMessage ";
        }
    }

    
}
