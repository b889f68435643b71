/*
 * Serializes byte arrays as JSON arrays of numbers, one element per byte, instead of the base64
 * string Json.NET uses by default, and reads them back. WriteJson hands non-null values to
 * WriteArray, while ReadJson accepts null or a StartArray token and lets ReadArray consume tokens
 * up to the closing EndArray.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace TaldaLor.Crypto.RestClient.Converters
{
    internal class ByteArrayConverter: JsonConverter
    {
        /// <inheritdoc />
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (writer == default)
            {
                throw new ArgumentNullException(nameof(writer));
            }

            // A null value is written as JSON null, which ReadJson turns back into null.
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            // Any value that is not a byte array fails this cast with InvalidCastException.
            var byteValue = (byte[]) value;

            WriteArray(writer, byteValue);
        }

        private static void WriteArray(JsonWriter writer, byte[] inputArray)
        {
            writer.WriteStartArray();

            foreach (var item in inputArray)
            {
                writer.WriteValue(item);
            }

            writer.WriteEndArray();
        }

        /// <inheritdoc />
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader == default)
            {
                throw new ArgumentNullException(nameof(reader));
            }

            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            if (reader.TokenType == JsonToken.StartArray)
            {
                return ReadArray(reader);
            }

            throw new JsonReaderException($"Unexpected token type: {reader.TokenType}. Expected String or StartArray");
        }

        private static byte[] ReadArray(JsonReader reader)
        {
            List<byte> data = new List<byte>();

            // The reader starts on StartArray and each Read advances one token, so [1, 2] gives
            // Integer 1, Integer 2, EndArray and returns {1, 2}, and [] returns an empty array.
            while (reader.Read())
            {
                switch (reader.TokenType)
                {
                    case JsonToken.Integer:
                    {
                        var objectValue = reader.Value;
                        // Convert.ToByte throws OverflowException for numbers outside 0 to 255, so
                        // [300] fails here.
                        data.Add(Convert.ToByte(objectValue));
                        break;
                    }

                    case JsonToken.EndArray:
                    {
                        return data.ToArray();
                    }

                    case JsonToken.Comment:
                        // skip
                        break;

                    default:
                        throw new JsonReaderException($"Unexpected token when reading bytes: {reader.TokenType}");
                }
            }
            // Reached only when the input ends before an EndArray token.
            throw new JsonReaderException($"Unexpected end when reading bytes");
        }

        /// <inheritdoc />
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(byte[]);
        }
    }
}
