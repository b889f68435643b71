/*
 * Holds one shared JsonSerializerSettings, built lazily on first read with indented output, enums
 * as names, the fixed date pattern, numeric byte arrays and Version strings.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using TaldaLor.Crypto.RestClient.Converters;

namespace TaldaLor.Crypto.RestClient
{
    internal static class JsonSerializationSettings
    {
        private static JsonSerializerSettings settings;

        internal static JsonSerializerSettings Settings
        {
            // Assigning null makes the next read rebuild the defaults, and any other assigned
            // instance is returned as it is.
            get => settings ?? (settings = InitializeSettings());
            set => settings = value;
        }

        private static JsonSerializerSettings InitializeSettings()
        {
            JsonSerializerSettings serializerSettings = new JsonSerializerSettings
            {
                Formatting = Formatting.Indented
            };

            serializerSettings.Converters.Add(new StringEnumConverter());
            serializerSettings.Converters.Add(new CustomDateFormatConverter());
            serializerSettings.Converters.Add(new ByteArrayConverter());
            serializerSettings.Converters.Add(new VersionConverter());
            // Auto writes a $type property only where a runtime type differs from the declared
            // type.
            serializerSettings.TypeNameHandling = TypeNameHandling.Auto;

            return serializerSettings;
        }
    }
}
