/*
 * Asks for a project's inbound and outbound IP filter rules to be updated. Each rule is a
 * RangeIPFilterRule from the IPFilterRules message namespace, and the project is named by an
 * integer.
 */
using GALNOTO.MessageBus.Common.Message.IPFilterRules;
using System;

namespace GALNOTO.MessageBus.Common.Message.Database
{
    public class UpdateFilterRulesInDatabase : BaseMessage
    {
        public const string MessageTopic = "UpdateFilterRulesInDatabase";

        public override string Topic => MessageTopic;

        public Guid RequestId { get; set; }

        public int ProjectId { get; set; }

        public RangeIPFilterRule InboundRule { get; set; }

        public RangeIPFilterRule OutboundRule { get; set; }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            // Both rules are rendered through RangeIPFilterRule's ToString. ProjectId 2 logs as
            // "...; Project ID: 2; In Rule: ...; Out Rule: ...", with null rules printing as
            // empty.
            return string.Format("{0}: REQUEST ID: {1}; Project ID: {2}; In Rule: {3}; Out Rule: {4}",
                this.Topic, this.RequestId, this.ProjectId, this.InboundRule, this.OutboundRule);
        }
    }
}
