/*
 * Message with the topic SetIPFilterRules that carries two RangeIPFilterRule trees, one for
 * inbound rules and one for outbound rules. Each root can recompute its IsChecked from its
 * children through VerifyState.
 */
namespace GALNOTO.MessageBus.Common.Message.IPFilteringRules
{
    using System.Runtime.CompilerServices;

    using GALNOTO.MessageBus.Common.Message.IPFilterRules;

    public class SetIPFilterRulesMessage : BaseMessage
    {
        public const string MessageTopic = "SetIPFilterRules";

        /// <summary>
        /// contains all inbound ip filter rules
        /// </summary>
        public RangeIPFilterRule InboundRule { get; set; }

        /// <summary>
        /// contains all outbound ip filter rules
        /// </summary>
        public RangeIPFilterRule OutboundRule { get; set; }

        public override string Topic => MessageTopic;


        public override string SerializeMessage() { return ObjectSerializer.SerializeObject<SetIPFilterRulesMessage>(this); }

        /// <summary>
        /// A range rule prints only its children, so each tree shows as its nested rules. The base
        /// text follows in brackets.
        /// </summary>
        public override string ToString() { return $"{nameof(InboundRule)}: {InboundRule} , {nameof(OutboundRule)}: {OutboundRule} --> [{base.ToString()}]"; }
    }
}
