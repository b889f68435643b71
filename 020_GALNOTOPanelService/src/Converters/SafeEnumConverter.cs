using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace GALNOTO.PanelService.Converters
{
    /// <summary>
    /// Enum converter that reads a name or number the enum does not know as the enum's
    /// fallback value (the member marked [EnumDefaultValue], else the default) instead of failing.
    /// </summary>
    public class SafeEnumConverter<T> : StringEnumConverter where T : struct, Enum
    {
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            try
            {
                object value = base.ReadJson(reader, objectType, existingValue, serializer);
                if (value != null && Enum.IsDefined(typeof(T), value))
                    return value;
            }
            catch (JsonSerializationException)
            {
            }

            var fallback = typeof(T).GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static)
                .FirstOrDefault(f => Attribute.IsDefined(f, typeof(EnumDefaultValueAttribute)));
            return fallback != null ? fallback.GetValue(null) : default(T);
        }
    }

    /// <summary>Marks the enum member SafeEnumConverter falls back to.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class EnumDefaultValueAttribute : Attribute
    {
    }
}
