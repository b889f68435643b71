using Newtonsoft.Json;

namespace GALNOTO.MessageBus.Common
{
    /// <summary>
    /// JSON serialization of the bus messages and of the discovery answers; IP addresses as their string form.
    /// </summary>
    public static class ObjectSerializer
    {
        private static readonly JsonSerializerSettings Settings = new() { Converters = { new Converters.IPAddressConverter() } };

        public static string SerializeObject(object value)
        {
            return JsonConvert.SerializeObject(value, Settings);
        }

        public static string SerializeObject<T>(T value)
        {
            return JsonConvert.SerializeObject(value, typeof(T), Settings);
        }

        public static T DeserializeObject<T>(string value)
        {
            return JsonConvert.DeserializeObject<T>(value, Settings);
        }
    }
}
