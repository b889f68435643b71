/*
 * Serializes byte arrays as JSON arrays of numbers, one per byte, rather than Json.NET's default
 * base64 string, and reads that same form back. A null array is written as JSON null and reads
 * back as null.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace GALNOTO.MessageBus.Common.Converters
{
    public class ByteArrayConverter : JsonConverter
    {
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (writer == null)
            {
                throw new ArgumentNullException(nameof(writer));
            }

            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            // CanConvert admits only byte[], so this cast holds for values routed through this
            // converter.
            var array = (byte[])value;
            WriteArray(writer, array);
        }

        private static void WriteArray(JsonWriter writer, byte[] inputArray)
        {
            writer.WriteStartArray();
            for (var i = 0; i < inputArray.Length; i++)
            {
                var element = inputArray[i];
                writer.WriteValue(element);
            }
            writer.WriteEndArray();
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader == null)
            {
                throw new ArgumentNullException(nameof(reader));
            }

            // A JSON null, as WriteJson writes it for a null array, reads back as null.
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            if (reader.TokenType == JsonToken.StartArray)
            {
                var byteArray = new List<byte>();

                // Reads tokens until the closing bracket. Comments are skipped, and any other
                // token, such as a string, float or nested array, throws.
                while (reader.Read())
                {
                    var token = reader.TokenType;

                    switch (token)
                    {
                        case JsonToken.EndArray:
                            return byteArray.ToArray();
                        case JsonToken.Comment:
                            break;
                        case JsonToken.Integer:
                            // Convert.ToByte throws OverflowException for integers outside 0 to
                            // 255, so 256 or -1 fails the whole read.
                            byteArray.Add(Convert.ToByte(reader.Value));
                            break;
                        default:
                            throw new JsonReaderException($"Unexpected token when reading byte array: {reader.TokenType}");
                    }
                }
                // Reached when the input ends before the closing bracket.
                throw new JsonReaderException("Unexpected end of JSON array");
            }
            throw new JsonReaderException($"Unexpected token parsing binary. Expected JSON StartArray, got {reader.TokenType}.");
        }

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(byte[]);
        }
    }
}
