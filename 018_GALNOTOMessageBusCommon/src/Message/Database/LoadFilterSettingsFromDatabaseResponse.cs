/*
 * Answers a filter-settings load with FilterModel entries keyed by integers, plus a RequestId with
 * the same field shape as the request's.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALNOTO.MessageBus.Common.Models.FilterSettings;

namespace GALNOTO.MessageBus.Common.Message.Database
{
    public class LoadFilterSettingsFromDatabaseResponse : BaseMessage
    {
        public const string MessageTopic = "LoadFilterSettingsFromDatabaseResponse";

        public override string Topic => MessageTopic;

        public IDictionary<int, FilterModel> FiltersSettings { get; set; }

        public Guid RequestId { get; set; }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }
        public override string ToString()
        {
            // Only the dictionary values are printed, not their keys. FiltersSettings must be
            // non-null here, or reading Values throws.
            return string.Format("{0}: Filter Settings: {1}; Request Id: {2}", Topic, string.Join(", ", FiltersSettings.Values), RequestId);
        }
    }
}
