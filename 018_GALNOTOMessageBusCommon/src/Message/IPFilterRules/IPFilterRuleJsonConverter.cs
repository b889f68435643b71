using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GALNOTO.MessageBus.Common.Message.IPFilterRules
{
    /// <summary>
    /// Reads the rule trees of the bus messages back (IPFilteringRulesResponse, SetIPFilterRules): a child with
    /// Children is a range, any other a group address. The bus JSON carries no type names.
    /// </summary>
    public class IPFilterRuleJsonConverter : JsonConverter
    {
        public override bool CanWrite => false;

        public override bool CanConvert(Type objectType) => typeof(AbstractIPFilterRule).IsAssignableFrom(objectType);

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
                return null;
            JObject json = JObject.Load(reader);
            Type type = !objectType.IsAbstract ? objectType
                : json.Property("Children", StringComparison.OrdinalIgnoreCase) != null ? typeof(RangeIPFilterRule) : typeof(GroupAddressIPFilterRule);
            object rule = Activator.CreateInstance(type);
            serializer.Populate(json.CreateReader(), rule);
            return rule;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) => throw new NotSupportedException();
    }
}
