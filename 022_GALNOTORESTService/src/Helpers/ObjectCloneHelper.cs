using Newtonsoft.Json;

namespace GALNOTO.REST.Service
{
    /// <summary>
    /// Deep copies of settings and filter-rule trees, taken before a change so the old state can be compared or
    /// restored. The copy goes through JSON with the runtime types recorded, so derived rule types stay as they were.
    /// </summary>
    public static class ObjectCloneHelper
    {
        private static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.Auto,
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
        };

        public static T DeepClone<T>(T source)
        {
            if (source == null)
            {
                return default;
            }
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(source, typeof(T), Settings), Settings);
        }
    }
}
