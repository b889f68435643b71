/*
 * Describes a paged, filtered query for stored telegrams. Offset and NumberOfMessages are plain
 * ints. The nullable dates, priority, repeat and routing counter can be left unset, and the lists
 * hold address, payload and ordering filters. Priority and Repeat are the types nested in
 * EPriority and ERepeat, reached through the static usings; each property reuses its type's name.
 */
using GALNOTO.MessageBus.Common.Models;
using static GALNOTO.MessageBus.Common.Models.ERepeat;
using System;
using System.Collections.Generic;
using static GALNOTO.MessageBus.Common.Models.EPriority;

namespace GALNOTO.MessageBus.Common.Message.Database
{
    public class GetTelegramsRequest : BaseMessage
    {
        public const string MessageTopic = "GetTelegramsRequest";

        public System.Guid Id { get; set; }

        public int Offset { get; set; }

        public int NumberOfMessages { get; set; }

        public DateTime? DateFrom { get; set; }

        public DateTime? DateTo { get; set; }

        public List<string> Topics { get; set; }

        public Priority? Priority { get; set; }

        public Repeat? Repeat { get; set; }

        public int? RoutingCounter { get; set; }

        public List<DestinationAddress> DestinationAddressFilters { get; set; }

        public List<SourceAddressFilter> SourceAddressFilters { get; set; }

        public List<int> Payload { get; set; }

        public List<PropertyOrderModel> PropertiesOrders { get; set; }

        public GetTelegramsRequest()
        {
            // Each new request gets a fresh Guid, so a caller never has to set Id before sending.
            Id = System.Guid.NewGuid();
        }

        public override string Topic => MessageTopic;

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }
    }
}
