/*
 * Turns device JSON into a concrete SmartHomeDevice subclass. For an abstract target, ReadJson
 * reads the DeviceType field and maps it through a class table built lazily by reflection. It then
 * creates that class and lets the serializer fill it from the buffered JSON. Writing is switched
 * off, so serialization uses the default path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices
{
    /// <summary>
    /// Reads a device (as the REST service and its hub send it) as the device class its DeviceType names; a type with
    /// no class here becomes an UnknownDevice.
    /// </summary>
    public class SmartHomeDeviceConverter : JsonConverter
    {
        /// <summary>
        /// Built once, on the first abstract read; Lazy makes the reflection scan thread-safe.
        /// </summary>
        private static readonly Lazy<Dictionary<EDeviceType, Type>> DeviceClasses = new(FindDeviceClasses);

        public override bool CanConvert(Type objectType) => typeof(SmartHomeDevice).IsAssignableFrom(objectType);

        public override bool CanWrite => false;

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
                return null;

            JObject json = JObject.Load(reader);
            Type deviceClass = objectType;
            // A concrete target is filled as it is; only an abstract base needs the type lookup.
            if (objectType.IsAbstract)
            {
                // The match ignores case, so "deviceType" and "DeviceType" are both found.
                JToken typeToken = json.GetValue(nameof(SmartHomeDevice.DeviceType), StringComparison.OrdinalIgnoreCase);
                EDeviceType? type = ReadType(typeToken);
                // A type that is missing, unreadable or has no mapped class yields UnknownDevice
                // instead of an error.
                deviceClass = type.HasValue && DeviceClasses.Value.TryGetValue(type.Value, out Type known) ? known : typeof(UnknownDevice);
                // An unreadable type value is removed so that Populate does not try to convert it
                // into the DeviceType property.
                if (!type.HasValue)
                    typeToken?.Parent?.Remove();
            }

            // Requires a parameterless constructor on deviceClass.
            object device = Activator.CreateInstance(deviceClass);
            // JObject.Load has consumed the original reader, so Populate reads from a new reader
            // over the buffered object.
            using (JsonReader deviceReader = json.CreateReader())
                serializer.Populate(deviceReader, device);
            return device;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) => throw new NotSupportedException();

        private static EDeviceType? ReadType(JToken token)
        {
            if (token == null)
                return null;
            // An integer is taken only when it names a defined member; any other token is parsed
            // as text, ignoring case.
            if (token.Type == JTokenType.Integer && Enum.IsDefined(typeof(EDeviceType), token.Value<int>()))
                return (EDeviceType)token.Value<int>();
            return Enum.TryParse(token.ToString(), true, out EDeviceType type) ? type : null;
        }

        /// <summary>
        /// A device class per type: the class named like the type (or the type plus "Device", or beginning with the
        /// type's name), else the class whose constructor sets that type.
        /// </summary>
        private static Dictionary<EDeviceType, Type> FindDeviceClasses()
        {
            List<Type> classes = typeof(SmartHomeDevice).Assembly.GetTypes()
                .Where(t => t.IsSubclassOf(typeof(SmartHomeDevice)) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null)
                .ToList();
            var result = new Dictionary<EDeviceType, Type>();
            foreach (EDeviceType type in Enum.GetValues(typeof(EDeviceType)))
            {
                string name = type.ToString();
                // Preference order for a type named X: the class X, then XDevice, then the first
                // class whose name starts with X, excluding UnknownDevice.
                Type match = classes.FirstOrDefault(c => c.Name == name)
                             ?? classes.FirstOrDefault(c => c.Name == name + "Device")
                             ?? classes.FirstOrDefault(c => c.Name.StartsWith(name, StringComparison.Ordinal) && c != typeof(UnknownDevice));
                if (match != null)
                    result[type] = match;
            }
            // This second pass creates each class and records its DeviceType; TryAdd keeps any
            // mapping the name pass already made.
            foreach (Type deviceClass in classes)
            {
                var device = (SmartHomeDevice)Activator.CreateInstance(deviceClass);
                result.TryAdd(device.DeviceType, deviceClass);
            }
            return result;
        }
    }
}
