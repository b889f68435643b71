using Newtonsoft.Json;

namespace GALNOTO.MessageBus.Common
{
    /// <summary>
    /// JSON serialization of the bus messages and of the discovery answers.
    /// </summary>
    public static class ObjectSerializer
    {
        public static string SerializeObject(object value)
        {
            return JsonConvert.SerializeObject(value);
        }

        public static string SerializeObject<T>(T value)
        {
            return JsonConvert.SerializeObject(value, typeof(T), null);
        }

        public static T DeserializeObject<T>(string value)
        {
            return JsonConvert.DeserializeObject<T>(value);
        }
    }
}
