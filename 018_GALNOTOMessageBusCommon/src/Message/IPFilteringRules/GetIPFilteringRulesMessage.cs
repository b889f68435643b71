/*
 * A request with no data for the IP filtering rules: Topic returns the same string as
 * MessageTopic, and SerializeMessage hands the instance to ObjectSerializer.
 */
namespace GALNOTO.MessageBus.Common.Message.IPFilteringRules
{
    public class GetIPFilteringRulesMessage : BaseMessage
    {
        public const string MessageTopic = "GetIPFilteringRules";
        public override string Topic => "GetIPFilteringRules";

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return $"GetIPFilteringRulesMessage ";
        }
    }
}
