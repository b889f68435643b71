/*
 * Answers a filtering-rules request with one inbound and one outbound range rule. The
 * parameterless constructor leaves both rules null, so a deserializer can fill them, while the
 * three-argument constructor stores and labels them.
 */
using GALNOTO.MessageBus.Common.Message.IPFilterRules;
using GALNOTO.MessageBus.Common.Models.KnxConnection;

namespace GALNOTO.MessageBus.Common.Message.IPFilteringRules
{
    public class IPFilteringRulesResponseMessage : BaseMessage
    {
        public const string MessageTopic = "IPFilteringRulesResponse";

        public RangeIPFilterRule InboundRule { get; set; }

        public RangeIPFilterRule OutboundRule { get; set; }

        public IPFilteringRulesResponseMessage()
        {

        }

        /// <summary>
        /// Both rules must be non-null, because their Description is set at once. The passed
        /// objects are changed in place, so the caller's own rule instances also end up labelled
        /// "Inbound" and "Outbound".
        /// </summary>
        public IPFilteringRulesResponseMessage(RangeIPFilterRule inboundRule, RangeIPFilterRule outboundRule, string languageCode)
        {
            this.InboundRule = inboundRule;
            this.InboundRule.Description = "Inbound";
            this.OutboundRule = outboundRule;
            this.OutboundRule.Description = "Outbound";
        }
        public override string Topic => MessageTopic;

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return "IPFilteringRulesResponseMessage";
        }
    }
}
