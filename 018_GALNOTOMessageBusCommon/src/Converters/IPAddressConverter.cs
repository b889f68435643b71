/*
 * Lets Newtonsoft.Json write IPAddress values as their text form and read them back with
 * IPAddress.Parse. A null or empty string reads as null.
 */
namespace GALNOTO.MessageBus.Common.Converters;
using System;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

public class IPAddressConverter : JsonConverter
{
    public override bool CanConvert(Type objectType) =>
        objectType == typeof(IPAddress) || objectType.IsSubclassOf(typeof(IPAddress));

    public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
    {
        var ipAddress = (IPAddress)value;
        writer.WriteValue(ipAddress.ToString());
    }
    
    public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
    {
        var jsonToken = JToken.Load(reader);
        // Parse throws FormatException when the text is not a valid address.
        return string.IsNullOrEmpty(jsonToken.Value<string>()) ? null : IPAddress.Parse(jsonToken.Value<string>());
    }
}
