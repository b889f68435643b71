/*
 * Holds the paging, date-range, filter and ordering parameters of a telegram listing request.
 * Priority, Repeat and Route are nullable, so each of them can be left unset. The dates are kept
 * as strings and are not parsed here.
 */
using GALNOTO.MessageBus.Common.Models;
using System.Collections.Generic;
using Priority = GALNOTO.MessageBus.Common.Models.EPriority.Priority;
using Repeat = GALNOTO.MessageBus.Common.Models.ERepeat.Repeat;

namespace GALNOTO.REST.Service.Models.Telegrams
{
    public class TelegramMessagesRequest
    {
        public int Offset { get; set; }

        public int Count { get; set; }

        public string DateFrom { get; set; }

        public string DateTo { get; set; }

        public Priority? Priority { get; set; }

        public Repeat? Repeat { get; set; }

        public int? Route { get; set; }

        public List<PropertyOrderModel> PropertiesOrders { get; set; }

        public List<int> Payload { get; set; }

        public List<DestinationAddressFilter> DestinationAddressFilters { get; set; }

        public List<SourceAddressFilter> SourceAddressFilters { get; set; }
    }
}
